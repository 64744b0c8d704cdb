/*
 * An arc feature that extends GdtSimpleCircle with an inner flag, a threaded flag and an
 * evaluation technique, read from named integer pairs. The version is checked before the
 * GdtSimpleCircle loader runs. A false from that loader is passed straight back, and this class's
 * own values are then left unread.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtArc.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("92E14BB1-1101-4eb5-971E-11E8C3ED490A")]
	public class GdtArc : SolidWorks.GdtAnalysis.GdtSimpleCircle, SolidWorks.GdtAnalysis.IGdtArc
	{
		//memebers
		private bool _isThreaded;
		private SolidWorks.GdtAnalysis.GdtArcEvalTech _desiredComputationTechinque;
		/// <summary>
		/// Starts true, so an arc without an IsInner pair is treated as inner. The threaded flag
		/// starts false and the technique starts at the enum's zero value.
		/// </summary>
		private bool _isInner=true;

		// implement the interface IGdtArc

		[System.Runtime.InteropServices.ComVisible(true)]
		public bool IsInner{get{return _isInner;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtArcEvalTech DesiredComputationTechnique {get{return _desiredComputationTechinque;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public bool IsThreaded{get{return _isThreaded;}}

		// implement the interface IGdtPersistance circa(overrides simplecircle)
	
		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool  LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtArc"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class

			// set members integers

			int counter=0;
			// The three names may come in any order. The scan stops after three counted matches,
			// so a repeated name can use up the count before a later name is reached.
			for(int i=0;counter<3 && i<integers.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=integers[i];
				if(pair.Name.CompareTo("IsInner")==0)
				{
					++counter;
					// Any nonzero integer gives true, and only 0 gives false.
					_isInner=((int)pair.NamedObject==0)?false:true;
				}
				else if(pair.Name.CompareTo("EvalTech")==0)
				{
					++counter;
					// The boxed int is unboxed directly to the enum with no range check, so an
					// integer with no matching member is stored as it is.
					_desiredComputationTechinque=(SolidWorks.GdtAnalysis.GdtArcEvalTech)pair.NamedObject;
				}				
				else if(pair.Name.CompareTo("IsThreaded")==0)
				{
					++counter;
					_isThreaded=((int)pair.NamedObject==0)?false:true;
				}				
			}

			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
