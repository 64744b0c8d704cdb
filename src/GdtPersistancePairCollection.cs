/*
 * Defines the named-value pair and the typed list of pairs that every LoadObject reads. Each pair
 * holds a string name and a boxed value. Loaders look values up by comparing names, and they cast
 * or unbox the stored object themselves. The collection wraps CollectionBase with internal
 * members, so only this assembly can build, edit or index it.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// One persisted entry: a name matched by the loaders and an untyped value that they cast to
    /// the expected type.
    /// </summary>
    [ComVisible(false)]
    internal class GdtPersistancePair
    {
        private object _namedObject;
        /// <summary>
        /// The empty default is replaced by the constructor. A null passed there would make the
        /// loaders' Name.CompareTo calls throw NullReferenceException.
        /// </summary>
        private string _name = "";

        #region private methods
        internal GdtPersistancePair(string name, object namedObject)
        {
            _name = name;
            _namedObject = namedObject;
        }
        internal string Name
        {
            set
            {
                _name = value;
            }

            get
            {
                return _name;
            }
        }

        internal object NamedObject
        {
            set
            {
                _namedObject = value;
            }

            get
            {
                return _namedObject;
            }
        }
        #endregion  //private methods
    }

    [ComVisible(false)]
    public class GdtPersistancePairCollection : CollectionBase
    {
        #region private methods

        internal GdtPersistancePairCollection()
        {
        }

        /// <summary>
        /// No duplicate check is made. Repeated names are kept in order, and loaders then see each
        /// one.
        /// </summary>
        internal void Add(GdtPersistancePair pair)
        {
            List.Add(pair);
        }

        internal void Remove(int index)
        {
            // Reads the element first, so an index out of range throws before RemoveAt is reached.
            _ = this[index];
            this.List.RemoveAt(index);
        }

        /// <summary>
        /// Builds an array of Count + index slots and fills it from myCollection's items. This
        /// collection's items are then written starting at slot index, and myCollection is refilled
        /// from the array. For example, with 2 target items, 3 items here and index 2, the result
        /// holds 5 items: the target's 2 followed by these 3. The target must hold no more than
        /// Count + index items, or SetValue throws.
        /// </summary>
        internal void CopyTo(GdtPersistancePairCollection myCollection, int index) 
        {
            System.Array theListArray = System.Array.CreateInstance(typeof(GdtPersistancePair), Count + index);

            //First copy the current array list to a temporary array
            for (int idx=0; idx < myCollection.Count; idx++)
            {
                theListArray.SetValue(myCollection[idx], idx);
            }

            //Now copy the temporary list to this collection
            this.List.CopyTo(theListArray, index);

            //Now copy the resulting collection
            myCollection.Clear();
            // Slots never written stay null and are added as null entries.
            for (int idx=0; idx < theListArray.Length; idx++)
            {
                myCollection.Add((GdtPersistancePair)theListArray.GetValue(idx));
            }
        }

        /// <summary>
        /// Read-only indexer that casts the stored item back to a pair. It throws for an index out
        /// of range.
        /// </summary>
        internal GdtPersistancePair this[int index] // Default property access
        {
            get
            {
                return ((GdtPersistancePair) (this.List[index]));
            }            
        }

        internal void Insert(int index, GdtPersistancePair value) 
        {
            this.List.Insert(index, value);
        }

        internal int IndexOf(GdtPersistancePair value) 
        {
            return this.List.IndexOf(value);
        }

        internal bool Contains(GdtPersistancePair value) 
        {
            return this.List.Contains(value);
        }

        internal void Remove(GdtPersistancePair value) 
        {
            this.List.Remove(value);
        }
        #endregion  //private methods
    }
}
