namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtAngularity.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("5A71D218-E5CC-4e37-88C3-58B117614218")]
	public class GdtAngularity : SolidWorks.GdtAnalysis.GdtOrientation, SolidWorks.GdtAnalysis.IGdtAngularity
	{
		// implement the interface IGdtPersistance

		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool  LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtAngularity"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class
			return true;
		}
		/// <summary>
		/// This class adds no fields of its own. A version other than 1 throws before the base
		/// class is loaded.
		/// </summary>
		private static int _version=1; //private object persistance version track
	}
}
