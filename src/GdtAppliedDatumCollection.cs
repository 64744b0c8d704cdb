/*
 * A read-only, COM-exposed list of GdtAppliedDatum entries, filled by LoadObject from the non-null
 * related-object pairs in their stored order. The indexer is the COM-facing accessor, while Count
 * and GetEnumerator are redeclared with new and hidden from COM.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtAppliedDatumCollection
    /// </summary>
    [Guid("AE889A25-2F91-4426-8F22-E6E027259F19"), 
        ComVisible(true)]
    public class GdtAppliedDatumCollection : System.Collections.CollectionBase, 
        IGdtAppliedDatumCollection, IGdtPersistance
    {
        public GdtAppliedDatumCollection()
        {

        }

        #region IGdtAppliedDatums Members
        [ComVisible(false)]
        public new System.Collections.IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        [ComVisible(false)]
        public new int Count
        {
            get { return base.Count; }
        }

        [ComVisible(true)]
        public GdtAppliedDatum this[int index]
        {
            // Casts the stored entry back to GdtAppliedDatum; an index outside 0..Count-1 throws
            // from the underlying list.
            get { return (GdtAppliedDatum)this.List[index]; }
        }

        #endregion

        #region IGdtPersistance Members

        [ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtAppliedDatumCollection");

            // Pair names are ignored, and entries are appended to whatever the list already holds,
            // so loading twice leaves each datum in it twice.
            for (int i = 0; i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.NamedObject != null)
                {
                    GdtAppliedDatum gdtAppliedDatum = pair.NamedObject as GdtAppliedDatum;
                    this.List.Add(gdtAppliedDatum);
                }
            }

            // Returns true whenever the version matches, even when no pair was added.
            return true;
        }
        #endregion

        private static int _version = 1;
    }
}
