/*
 * Abstract base that holds a nominal GeoCylinder for derived feature types and exposes it to COM.
 * Its LoadObject sends the version argument to GdtFeature unchecked. When that succeeds, it
 * compares an optional "SimpleCylinderVersion" integer with 1, then reads "NomCylinder" from the
 * related objects.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtSimpleCylinder.
    /// </summary>
    [ComVisible(true)]
    [Guid("D2E9B509-553F-44dc-8F74-EDF6AD7965EC")]
    public abstract class GdtSimpleCylinder : GdtFeature, IGdtSimpleCylinder
    {
        /// <summary>
        /// Null until LoadObject finds a GeoCylinder under "NomCylinder".
        /// </summary>
        private GeoCylinder _nomCylinder;

        protected GdtSimpleCylinder() : base()
        {}

        #region GdtSimpleCyliner Members

        [ComVisible(true)]
        public GeoCylinder GetNomCylinder()
        {
            return _nomCylinder;
        }

        #endregion

        // Static members for persistance
        static private int _version = 1;

        [ComVisible(false)]
        public override bool LoadObject(int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // The base must load successfully first; otherwise false is returned and the cylinder
            // is not read.
            if (false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the integers
            int found = 0;
            // Only the first "SimpleCylinderVersion" entry is looked at. When none is present,
            // loading carries on without a version check.
            for (int i = 0; found < 1 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("SimpleCylinderVersion") == 0)
                {
                    ++found;
                    int simplecylinderversion = (int)pair.NamedObject;
                    // A mismatch such as 2 throws after GdtFeature has already read its part.
                    if (_version != simplecylinderversion)
                        throw new Exception("Invalid persistance version in GdtSimpleCylinder");
                }
            }

            // Load the related objects
            found = 0;
            for (int i = 0; found < 1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomCylinder") == 0)
                {
                    ++found;
                    // Null results when the stored object is not a GeoCylinder.
                    _nomCylinder = pair.NamedObject as GeoCylinder;
                }
            }
            return true;
        }

    }
}
