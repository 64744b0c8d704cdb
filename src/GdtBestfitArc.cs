/*
 * A best-fit arc that extends GdtSimpleCircle with an evaluation technique, taken from the integer
 * pairs, and a collection of applied sub-features, taken from the related-object pairs. Both are
 * read only after the version matches and the GdtSimpleCircle loader succeeds. Each is looked up
 * by name; the first match wins and any later duplicate is ignored.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtBestfitArc.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("15EF38E6-08C9-4b3a-A174-6182823CE0D1")]
	public class GdtBestfitArc : SolidWorks.GdtAnalysis.GdtSimpleCircle, SolidWorks.GdtAnalysis.IGdtBestfitArc,SolidWorks.GdtAnalysis.IGdtSubFeatures
	{
		//memebers
		private SolidWorks.GdtAnalysis.GdtBestfitArcEvalTech _desiredComputationTechinque;
		/// <summary>
		/// Null until a SubFeatures pair holds a GdtAppliedFeatureCollection. GetSubFeatures
		/// returns the field as it stands, null included.
		/// </summary>
		private SolidWorks.GdtAnalysis.GdtAppliedFeatureCollection _subFeatures;
	
		// implement the interface IGdtBestfitArc

		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtBestfitArcEvalTech DesiredComputationTechnique {get{return _desiredComputationTechinque;}}
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.GdtAnalysis.GdtAppliedFeatureCollection GetSubFeatures(){return _subFeatures;}

		// implement the interface IGdtPersistance cast (overrides simplecircel)
	
		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// The version is checked before anything is loaded, so a mismatch throws without
			// touching base-class state.
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtBestfitArc"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class
			
			// set members from integers
			int counter=0;
			// Stops at the first EvalTech pair. The unboxing throws if the stored object is
			// neither a boxed int nor this enum type.
			for(int i=0;counter<1 && i<integers.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=integers[i];
				if(pair.Name.CompareTo("EvalTech")==0)
				{
					++counter;
					_desiredComputationTechinque=(SolidWorks.GdtAnalysis.GdtBestfitArcEvalTech)pair.NamedObject;
				}				
			}

			// set members from relatedobjects
			counter=0;
			for(int i=0;counter<1 && i<relatedobjects.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=relatedobjects[i];
				if(pair.Name.CompareTo("SubFeatures")==0)
				{
					++counter;
					// 'as' leaves the field null when the pair holds some other type, and the scan
					// still ends, because the counter was already incremented.
					_subFeatures=pair.NamedObject as GdtAppliedFeatureCollection;
				}
			}

			// Returns true even when neither name was found; the fields then keep their defaults.
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
