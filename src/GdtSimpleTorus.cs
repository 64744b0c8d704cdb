using SolidWorks.Geometry;
using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a geometric feature defined by a torus.
    /// This is an abstract class encapsulating the characteristics of torus-based features.
    /// Users need to implement a deriving class that implements the ISketchBased interface, or has the characteristic of IGdtSketchBased in order to define consistent initialization of one of its instances.
    /// This class must be public and COM visible, in order to appear on the list of available features to the user.
    /// It should have a default constructor (in both C# and VB.Net) or be PartCreatable (in VC++) to enable construction by a generic factory mechanism.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("841FA536-68B8-4e1d-BD35-FADDD71ED3D1")]
    public abstract class GdtSimpleTorus : GdtFeature, IGdtSimpleTorus
    {
        /// <summary>
        /// Set only by LoadObject from the "NomTorus" related object; it stays null until a load
        /// finds that pair or when the pair is not a GeoTorus.
        /// </summary>
        GeoTorus _nomTorus;

        #region Constructors and Destructor

        /// <summary>
        /// Constructor for the GdtSimpleTorus class.
        /// </summary>
        protected GdtSimpleTorus()
        {
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Returns nominal torus that defines this feature and its location.
        /// </summary>
        /// <returns>nominal torus</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoTorus GetNomTorus()
        {
            // May be null if no load has run or the saved "NomTorus" entry was missing or of
            // another type.
            return _nomTorus;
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

            // Each loop stops after its expected number of matches, so only the first pair with a
            // given name is used.
            int count = 0;
            // Read integers
            for (int i = 0, n = integers.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("SimpleTorusVersion") == 0)
                {
                    count++;
                    // Unboxing throws if the saved value is not a boxed int, aborting the load
                    // with an exception.
                    int myversion = (int)(pair.NamedObject);
                    // Only this class's own counter is compared. A missing "SimpleTorusVersion"
                    // pair skips the check entirely.
                    if (_version != myversion)
                        throw new System.Exception("Invalid persistance version in GdtSimpleTorus");
                }
            }
            // Reset so the related-objects loop counts its own matches.
            count = 0;
            // Read relatedobjects
            for (int i = 0, n = relatedobjects.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomTorus") == 0)
                {
                    count++;
                    // The "as" cast gives null instead of throwing when the saved object is not a
                    // GeoTorus.
                    _nomTorus = pair.NamedObject as GeoTorus;
                }
            }
            // Returns true even when "NomTorus" was absent.
            return true;
        }
        #endregion
        #region Private Data

        /// <summary>
        /// Must equal the "SimpleTorusVersion" written on save, or loading throws.
        /// </summary>
        private static int _version = 1;

        #endregion
    }
}
