/*
 * Abstract base for annotations that adds a free-state flag, a statistical flag, a to-be-inspected
 * flag and one associated feature on top of GdtObject. All four are read-only and only LoadObject
 * sets them. LoadObject first delegates to the GdtObject loader and returns false if that fails.
 * It then reads the flags and a version entry from the integer pairs, and the feature from the
 * first feature pair.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtAnnotation.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("16F1958D-8747-43cb-A10E-7D8DE40EF3EA")]
	public abstract class GdtAnnotation : SolidWorks.GdtAnalysis.GdtObject, SolidWorks.GdtAnalysis.IGdtAnnotation 
	{
			//members
		private bool _isFreeState;
		private bool _isStatistical;
		private bool _isToBeInspected;
		/// <summary>
		/// Taken from the first feature pair whatever its name. It stays null when the features
		/// collection is empty.
		/// </summary>
		private SolidWorks.GdtAnalysis.GdtFeature _feature;



		protected GdtAnnotation()
		{
		}
		// implement the interface IGdtAnnotation

		[System.Runtime.InteropServices.ComVisible(true)]
		public bool IsFreeState {get{return _isFreeState;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public bool IsStatistical {get{return _isStatistical;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public bool IsToBeInspected {get{return _isToBeInspected;}}
		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.GdtAnalysis.GdtFeature Feature {get{return _feature;}}


		// implement the interface IGdtPersistance
	
		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool  LoadObject(int version,GdtPersistancePairCollection integers,
			GdtPersistancePairCollection doubles,
			GdtPersistancePairCollection strings,
			GdtPersistancePairCollection features,
			GdtPersistancePairCollection annotations,
			GdtPersistancePairCollection relatedobjects)
		{
			// load base class object, and control correct loading
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;



			// fill integers
			int counter=0;
			// Up to four names are sought in any order, and the loop ends after four counted
			// matches or when the pairs run out. The version check is one of these matches, so
			// when no AnnotationVersion pair exists, no version is compared at all.
			for(int i=0;counter<4 && i<integers.Count;++i)

			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=integers[i];
				if(pair.Name.CompareTo("AnnotationVersion")==0)
				{
					++counter;// allows break when it is found
					int vers=(int)pair.NamedObject;
					// Flags from pairs that come earlier in the collection are already set when
					// this throws.
					if(_version!=vers)throw(new System.Exception("Invalid persistance version in GdtAnnotation"));
				}
				else if(pair.Name.CompareTo("IsFreeState")==0)
				{
					++counter;
					// Any nonzero integer maps to true, for example 2 gives true and 0 gives
					// false. The unboxing cast throws if the stored object is not a boxed int.
					_isFreeState=(((int)pair.NamedObject)==0)?false:true;
				}
				else if(pair.Name.CompareTo("IsStatistical")==0)
				{
					++counter;
					_isStatistical=(((int)pair.NamedObject)==0)?false:true;
				}
				else if(pair.Name.CompareTo("IsToBeInspected")==0)
				{
					++counter;
					_isToBeInspected=(((int)pair.NamedObject)==0)?false:true;
				}
			}

			// set members from features

			counter=0;
			// The first feature pair is used without comparing names. 'as' yields null if that
			// object is not a GdtFeature.
			for(int i=0;counter<1 && i<features.Count;++i)
			{
				++counter;
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=features[i];
				_feature=pair.NamedObject as GdtFeature;
			}

			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
