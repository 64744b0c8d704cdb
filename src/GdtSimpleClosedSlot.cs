/*
 * Abstract base that holds a nominal GeoClosedSlot for derived feature types and exposes it to
 * COM. Its LoadObject passes the version argument to GdtFeature without comparing it. If that
 * succeeds, it checks an optional "SimpleClosedSlotVersion" integer against 1 and then reads
 * "NomClosedSlot" from the related objects.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtSimpleClosedSlot.
    /// </summary>
    [ComVisible(true)]
    [Guid("361F3AED-A6C3-49c1-9E90-4BF70376EBC3")]
    public abstract class GdtSimpleClosedSlot : GdtFeature, IGdtSimpleClosedSlot
    {
        /// <summary>
        /// Stays null when the related objects lack "NomClosedSlot" or hold something other than a
        /// GeoClosedSlot there.
        /// </summary>
        private GeoClosedSlot _nomClosedSlot;

        protected GdtSimpleClosedSlot() : base()
        {}

        #region GdtSimpleClosedSlot Members

        [ComVisible(true)]
        public GeoClosedSlot GetNomClosedSlot()
        {
            return _nomClosedSlot;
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
            // A false result from GdtFeature returns at once, before the version check.
            if (false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) return false;
            // Load the integers
            int found = 0;
            // Only the first "SimpleClosedSlotVersion" entry is checked. If there is none, loading
            // continues with no check at all.
            for (int i = 0; found < 1 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("SimpleClosedSlotVersion") == 0)
                {
                    ++found;
                    int simpleslotversion = (int)pair.NamedObject;
                    // Any value other than 1 throws after the base part has already been loaded.
                    if (_version != simpleslotversion)
                        throw new Exception("Invalid persistance version in GdtSimpleClosedSlot");
                }
            }
            // Load the related objects
            found = 0;
            for (int i = 0; found < 1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomClosedSlot") == 0)
                {
                    ++found;
                    _nomClosedSlot = pair.NamedObject as GeoClosedSlot;
                }
            }
            // Returns true even if no slot was found.
            return true;
        }
    }
}
