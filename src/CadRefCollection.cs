/*
 * Keeps a CollectionBase list of CadRef items that only LoadObject fills, from the related-object
 * pairs in their stored order. The list is read through a typed indexer, Count and an enumerator.
 * Each LoadObject call appends to what the list already holds and never clears it.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of CadRefCollection.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("DE6BEE09-75E3-409f-9E73-4460A75AC142")]
	public class CadRefCollection : System.Collections.CollectionBase, SolidWorks.GdtAnalysis.ICadRefCollection, SolidWorks.GdtAnalysis.IGdtPersistance
	{

		// constructor
		public CadRefCollection()
		{
		}
		
		// implement the interface ICadRefCollection

		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.GdtAnalysis.CadRef this[int index]
		{
			get
			{
				// An index outside the list throws from the underlying list, and a null entry
				// comes back as null.
				return (CadRef)List[index];
			}
		}

		/// <summary>
		/// Count and GetEnumerator are redeclared with new only to hide them from COM; both pass
		/// straight through to CollectionBase.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public new int Count {get{return base.Count;}}
		[System.Runtime.InteropServices.ComVisible(false)]
		public new System.Collections.IEnumerator GetEnumerator()
		{
            return base.GetEnumerator();
		}

		// implement the interface IGdtPersistance
	
		[System.Runtime.InteropServices.ComVisible(false)]
		public bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in CadRefCollection"));

			// set enumeration members
			for(int i=0;i<relatedobjects.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=relatedobjects[i];
				// Pairs holding null are skipped, and names are not checked, so every non-null
				// related object is taken.
				if(pair.NamedObject!=null)
				{
					// An object that is not a CadRef becomes null through 'as' and is still added,
					// so the indexer can later return null for that slot.
					CadRef cadRef=pair.NamedObject as CadRef;
					List.Add(cadRef);
				}
			}

			// Returns true once the version matches, even when nothing was added.
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
