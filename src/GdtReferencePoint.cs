namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtReferencePoint.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("1B30BC17-B73F-428c-9EFC-7CCBA22E57FD")]
	public class GdtReferencePoint : SolidWorks.GdtAnalysis.GdtSimplePoint, SolidWorks.GdtAnalysis.IGdtReferencePoint
	{
	
		// implement the interface IGdtPersistance

		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtReferencePoint"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class

			return true;
		}
		/// <summary>
		/// This class adds no persisted fields of its own. The version check only makes sure the
		/// stored data matches this class before the base class loads.
		/// </summary>
		private static int _version=1; //private object persistance version track
	}
}
