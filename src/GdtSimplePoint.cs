using SolidWorks.Geometry;
using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a geometric feature defined by a point, i.e. PNT.d.
    /// This is an abstract class encapsulating the characteristics of point-based features, e.g. spheres.
    /// Users need to implement a deriving class that implements the ISketchBased interface, or has the characteristic of IGdtSketchBased in order to define consistent initialization of one of its instances.
    /// This class must be public and COM visible, in order to appear on the list of available features to the user.
    /// It should have a default constructor (in both C# and VB.Net) or be PartCreatable (in VC++) to enable construction by a generic factory mechanism.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F9985C6B-E1C3-478f-AE42-5E02BEA14185")]
    public abstract class GdtSimplePoint : GdtFeature, IGdtSimplePoint
    {
        /// <summary>
        /// Both the point and the vector are set only by LoadObject, and each stays null if its
        /// pair is missing or of the wrong type.
        /// </summary>
        GeoPoint _nomPoint;
        GeoUnitVector _nomVector;

        #region Constructors and Destructor

        /// <summary>
        /// Constructor for the GdtSimplePoint class.
        /// </summary>
        protected GdtSimplePoint()
        {
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Returns nominal point that defines this feature and its location.
        /// </summary>
        /// <returns>nominal point</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoPoint GetNomPoint()
        {
            // May be null if the saved "NomPoint" entry was missing or not a GeoPoint.
            return _nomPoint;
        }
        /// <summary>
        /// Returns nominal vector that defines this feature and its orientation (typically the normal to the point but could have any direction)
        /// </summary>
        /// <returns>nominal vector</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoUnitVector GetNomVector()
        {
            // May be null independently of the point, since the two are loaded from separate
            // pairs.
            return _nomVector;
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
                if (pair.Name.CompareTo("SimplePointVersion") == 0)
                {
                    count++;
                    // Unboxing throws if the saved value is not a boxed int, aborting the load
                    // with an exception.
                    int myversion = (int)(pair.NamedObject);
                    // Only this class's own counter is compared. A missing "SimplePointVersion"
                    // pair skips the check entirely.
                    if (_version != myversion)
                        throw new System.Exception("Invalid persistance version in GdtSimplePoint");
                }
            }
            // The limit here is 2 because two names are read. A duplicate "NomPoint" also counts
            // toward it and can end the loop before "NomVector" is seen.
            count = 0;
            // Read relatedobjects
            for (int i = 0, n = relatedobjects.Count; count < 2 && i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomPoint") == 0)
                {
                    count++;
                    // The "as" cast gives null instead of throwing when the saved object is not a
                    // GeoPoint.
                    _nomPoint = pair.NamedObject as GeoPoint;
                }
                else if (pair.Name.CompareTo("NomVector") == 0)
                {
                    count++;
                    // The "as" cast gives null instead of throwing when the saved object is not a
                    // GeoUnitVector.
                    _nomVector = pair.NamedObject as GeoUnitVector;
                }
            }
            // Returns true even if one or both pairs were absent.
            return true;
        }
        #endregion
        #region Private Data

        /// <summary>
        /// Must equal the "SimplePointVersion" written on save, or loading throws.
        /// </summary>
        private static int _version = 1;

        #endregion
    }
}
