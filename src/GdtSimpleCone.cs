/*
 * Abstract base that holds a nominal GeoCone for derived feature types and exposes it to COM. Its
 * LoadObject hands the version argument to GdtFeature without checking it. After a successful base
 * load, it compares an optional "SimpleConeVersion" integer with 1 and reads "NomCone" from the
 * related objects.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtSimpleCone.
    /// </summary>
    [ComVisible(true)]
    [Guid("8182FDDC-5CB7-4dc4-9557-3912CBC94990")]
    public abstract class GdtSimpleCone : GdtFeature, IGdtSimpleCone
    {
        /// <summary>
        /// Null until a GeoCone is loaded under "NomCone".
        /// </summary>
        private GeoCone _nomCone;

        protected GdtSimpleCone() : base()
        {}

        #region GdtSimpleCone Members

        [ComVisible(true)]
        public GeoCone GetNomCone()
        {
            return _nomCone;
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
            // If GdtFeature returns false, this returns false before the cone version is checked.
            if (false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the integers
            int found = 0;
            // The loop stops at the first "SimpleConeVersion" entry. With no such entry, no
            // version is enforced.
            for (int i = 0; found < 1 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("SimpleConeVersion") == 0)
                {
                    ++found;
                    int simpleconeversion = (int)pair.NamedObject;
                    // For example, a stored 2 throws here, although the base part is already
                    // loaded.
                    if (_version != simpleconeversion)
                        throw new Exception("Invalid persistance version in GdtSimpleCone");
                }
            }

            // Load the related objects
            found = 0;
            for (int i = 0; found < 1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomCone") == 0)
                {
                    ++found;
                    // The as cast gives null instead of throwing when the object is not a GeoCone.
                    _nomCone = pair.NamedObject as GeoCone;
                }
            }
            return true;
        }
    }
}
