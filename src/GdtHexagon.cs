/*
 * A hexagon feature that adds an inner flag and an evaluation technique to GdtSimpleHexagon.
 * LoadObject checks this class's version, then runs the GdtSimpleHexagon loader, which must return
 * true. That loader checks its own SimpleHexagonVersion entry and reads the nominal hexagon. Only
 * then are both values read from named integer pairs.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtHexagon.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("8362CAC9-72BD-47A9-A5AD-BC290B661F87")]
	public class GdtHexagon : SolidWorks.GdtAnalysis.GdtSimpleHexagon, SolidWorks.GdtAnalysis.IGdtHexagon
	{

		//members
		private SolidWorks.GdtAnalysis.GdtHexagonEvalTech _desiredComputationTechinque;
		/// <summary>
		/// Starts true, so a hexagon without an IsInner pair counts as inner; the technique
		/// defaults to the enum's zero value.
		/// </summary>
		private bool _isInner=true;	

		// implement the interface IGdtHexagon

		[System.Runtime.InteropServices.ComVisible(true)]
		public bool IsInner {get{return _isInner;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtHexagonEvalTech DesiredComputationTechnique {get {return _desiredComputationTechinque;}}

		// Implement the interface IGdtPersistance

		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtHexagon"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class

			// set members from integers
			int counter=0;
			// Both names share one counter. Once two matches are counted, the rest of the pairs
			// are not examined, so a duplicated IsInner can end the scan before EvalTech is read.
			for(int i=0;counter<2 && i<integers.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=integers[i];
				if(pair.Name.CompareTo("IsInner")==0)
				{
					++counter;
					// Any nonzero value, for example 1 or -1, gives true; only 0 gives false.
					_isInner=((int)pair.NamedObject==0)?false:true;
				}
				else if(pair.Name.CompareTo("EvalTech")==0)
				{
					++counter;
					// No range check is made, so an integer outside the enum's members is stored
					// unchanged.
					_desiredComputationTechinque=(SolidWorks.GdtAnalysis.GdtHexagonEvalTech)pair.NamedObject;
				}				
			}
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
