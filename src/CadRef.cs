/*
 * Holds two read-only strings, an identifier and a file name, which only LoadObject sets, from
 * pairs named CadIdentifier and CadFile in the string collection. Both start as empty strings and
 * keep that value when no matching pair is found. The getters are visible to COM; the loading
 * method is not.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of CadRef.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("E44BDDE8-E177-4636-AFE6-884D865EB41F")]
	public class CadRef : SolidWorks.GdtAnalysis.ICadRef, SolidWorks.GdtAnalysis.IGdtPersistance
	{
		
		// members
		private string _cadIdentifier="";
		private string _cadFile="";
		
		// constructor
		public CadRef()
		{
		}
		// implement the interface ICadRef
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public string CadIdentifier {get{return _cadIdentifier;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public string CadFile {get{return _cadFile;}}

		// implement the interface IGdtPersistance
	
		[System.Runtime.InteropServices.ComVisible(false)]
		public  bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in CadRef"));


			// set strings
			int counter=0;
			// The scan stops after two counted matches or at the end of the collection. A name
			// that appears twice also counts twice, so pairs CadFile, CadFile, CadIdentifier end
			// the scan before the identifier is read.
			for(int i=0;counter<2 && i<strings.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=strings[i];
				// The (string) cast throws InvalidCastException if the stored object is some other
				// type, and yields null for a null object.
				if(pair.Name.CompareTo("CadIdentifier")==0){++counter;_cadIdentifier=(string)pair.NamedObject;}
				else if(pair.Name.CompareTo("CadFile")==0){++counter;_cadFile=(string)pair.NamedObject;}
			}

			// The result is true whenever the version matches, even if neither name was found; a
			// wrong version throws instead of returning false.
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
