using SolidWorks.Geometry;
using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a geometric feature defined by a line, i.e. LIN.d.
    /// This is an abstract class encapsulating the characteristics of line-based features, e.g. centerlines.
    /// Users need to implement a deriving class that implements the ISketchBased interface, or has the characteristic of IGdtSketchBased in order to define consistent initialization of one of its instances.
    /// This class must be public and COM visible, in order to appear on the list of available features to the user.
    /// It should have a default constructor (in both C# and VB.Net) or be PartCreatable (in VC++) to enable construction by a generic factory mechanism.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2F327ACE-8F42-40c8-8C9B-EAFA1808962E")]
    public abstract class GdtSimpleLine : GdtFeature, IGdtSimpleLine
    {
        /// <summary>
        /// Set only by LoadObject from the "NomLine" related object, so it stays null until a load
        /// finds that pair or when the pair holds something that is not a GeoLine.
        /// </summary>
        GeoLine _nomLine;
        #region Constructors and Destructor

        /// <summary>
        /// Constructor for the GdtSimpleLine class.
        /// </summary>
        protected GdtSimpleLine()
        {
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Returns nominal line that defines this feature and its location.
        /// </summary>
        /// <returns>nominal line</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoLine GetNomLine()
        {
            // May be null if no load has run or the saved "NomLine" entry was missing or of
            // another type.
            return _nomLine;
        }
        #endregion
        #region IGdtPersistance Methods

        /// <summary>
        /// Load the object that was previously Save in the Saveobject() method
        /// </summary>
        /// <param name="version">recorded version to match with the save object version before reading the content</param>
        /// <param name="integers">List of persisted integers</param>
        /// <param name="doubles">List of persisted doubles</param>
        /// <param name="strings">List of persisted strings</param>
        /// <param name="features">List of persisted features</param>
        /// <param name="annotations">List of persisted annotations</param>
        /// <param name="relatedobjects">List of persisted related objects</param>
        /// <returns>return true if succeeded</returns>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles,
                               GdtPersistancePairCollection strings, GdtPersistancePairCollection features,
                               GdtPersistancePairCollection annotations,
                               GdtPersistancePairCollection relatedobjects)
        {
            // The base state is restored first; if it fails, this class reads nothing and the
            // failure is passed on unchanged.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Each loop stops once its expected number of named pairs is found, so a later
            // duplicate of the same name is ignored and the first one wins.
            int count = 0;
            // Read integers
            for (int i = 0, n = integers.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("SimpleLineVersion") == 0)
                {
                    count++;
                    // The unboxing cast throws if the saved value is not a boxed int, so a
                    // malformed version entry aborts the load with an exception rather than a
                    // false return.
                    int myversion = (int)(pair.NamedObject);
                    // Only this class's own version counter is checked here; the version argument
                    // was already handed to the base class. A missing "SimpleLineVersion" pair
                    // passes without any check.
                    if (_version != myversion)
                        throw new System.Exception("Invalid persistance version in GdtSimpleLine");
                }
            }
            // Reset so the related-objects loop counts its own matches from zero.
            count = 0;
            // Read relatedobjects
            for (int i = 0, n = relatedobjects.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomLine") == 0)
                {
                    count++;
                    // The "as" cast yields null instead of throwing when the saved object is not a
                    // GeoLine.
                    _nomLine = pair.NamedObject as GeoLine;
                }
            }
            // Returns true even if "NomLine" was absent, leaving the nominal line null.
            return true;
        }
        #endregion
        #region Private Data

        /// <summary>
        /// Must equal the "SimpleLineVersion" written on save, or loading throws.
        /// </summary>
        private static int _version = 1;

        #endregion
    }
}
