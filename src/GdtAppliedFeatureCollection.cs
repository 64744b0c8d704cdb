using System;
using System.Collections.Generic;
using System.Linq;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// A collection of Gdt Applied Feature that belongs to the same tolerance description such as composite tolerance.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F1298FD6-445B-4122-88EB-88301A479948")]
    public class GdtAppliedFeatureCollection: System.Collections.CollectionBase, IGdtAppliedFeatureCollection, IGdtPersistance
    {
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;

        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Constructor for the GdtAppliedFeatureCollection class
        /// </summary>
        public GdtAppliedFeatureCollection()
        {
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets an item from this collection based on its index, starting at 0.
        /// </summary>
        /// <param name="index">an index, i.e. a number ranging from 0 Count-1</param>
        /// <returns>The Gdt Applied Feature located at this index.</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature this[int index]
        {
            get 
            {
                // An out-of-range index throws from the underlying list. The cast throws if a
                // stored item has another type.
                return (GdtAppliedFeature)List[index];
            }
        }

        /// <summary>
        /// Gets the number of items in this collection.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public new int Count
        {
            get
            {
                // Hides the base Count so it can be marked not COM visible, while keeping the same
                // value.
                return base.Count;
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Gets an enumerator for the items in this collection.
        /// </summary>
        /// <returns>An enumerator</returns>
        [System.Runtime.InteropServices.ComVisible(false)]
        public new System.Collections.IEnumerator GetEnumerator()
        {
            // Hides the base enumerator to mark it not COM visible.
            return base.GetEnumerator();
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
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles,
                               GdtPersistancePairCollection strings, GdtPersistancePairCollection features,
                               GdtPersistancePairCollection annotations,
                               GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtAppliedFeatureCollection");

            // Read relatedobjects
            for (int i = 0, n = relatedobjects.Count; i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.NamedObject != null)
                {
                    // The "as" cast gives null for an object of another type, and that null is
                    // still added, so indexing can return null.
                    GdtAppliedFeature af = pair.NamedObject as GdtAppliedFeature;
                    this.List.Add(af);
                }
            }
            return true;
        }
        #endregion
    }
}
