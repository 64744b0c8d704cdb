namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtAngleBetween.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("22054B35-52F1-454b-B609-5228E0ED6023")]
	public class GdtAngleBetween : SolidWorks.GdtAnalysis.GdtDimensionTolerance, SolidWorks.GdtAnalysis.IGdtAngleBetween
	{
		// direction type
		[System.Runtime.InteropServices.ComVisible(true)]
		[System.Runtime.InteropServices.Guid("5507886F-B030-4e1c-A072-CA7E046A604A")]
		public enum GdtAngleBetweenDirection
		{
			//Direction is on the X axis
			XAxis, 
			//Direction is on the Y axis
			YAxis, 
			//Direction is on the Z axis
			ZAxis, 
			//Direction is set by a vector
			SetVector
		}	
		// dimension type
		[System.Runtime.InteropServices.ComVisible(true)]
		[System.Runtime.InteropServices.Guid("30342257-CDB3-405e-BC3C-3FAB8CA61168")]
		public enum GdtAngleDimension
		{
			/// progect on the XY plane
			Dimension2D,
			///3D angles
			Dimension3D
		}		
		// members

		private GdtAngleBetween.GdtAngleBetweenDirection _direction=GdtAngleBetweenDirection.SetVector;
		private GdtAngleBetween.GdtAngleDimension _dimension=GdtAngleDimension.Dimension3D;
		private GdtFeature _originFeature;
		private bool _supplement;
		private SolidWorks.Geometry.GeoUnitVector _directionVector;

		// implement the interface IGdtAngleBetween

		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.GdtAnalysis.GdtAngleBetween.GdtAngleBetweenDirection Direction {get{return _direction;}}
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.GdtAnalysis.GdtFeature OriginFeature {get{return _originFeature;}}
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtAngleBetween.GdtAngleDimension Dimension {get{return _dimension;}}
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public bool Supplement {get{return _supplement;}}
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.Geometry.GeoUnitVector GetDirectionVector() {return _directionVector;}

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
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtAngleBetween"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class

			//set members from enumerations
			int counter =0;
			// Direction and Dimension keep their field defaults, SetVector and Dimension3D, when
			// they are absent. The integers collection is shared with the base classes, so their
			// pairs are skipped here.
			for(int i=0;counter<3 && i<integers.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=integers[i];
				if(pair.Name.CompareTo("Direction")==0)
				{
					++counter;
					// An unboxing cast to the nested enum. An out-of-range integer is stored
					// without any check.
					_direction=(SolidWorks.GdtAnalysis.GdtAngleBetween.GdtAngleBetweenDirection)pair.NamedObject;
				}
				else if(pair.Name.CompareTo("Dimension")==0)
				{
					++counter;
					_dimension=(SolidWorks.GdtAnalysis.GdtAngleBetween.GdtAngleDimension)pair.NamedObject;
				}
				else if(pair.Name.CompareTo("Supplement")==0)
				{
					++counter;
					// Any nonzero integer means true, and when the name is absent the value stays
					// false.
					_supplement=((int)pair.NamedObject==0)?false:true;
				}				
			}

			// set members from features
			counter=0;
			for(int i=1;counter<1 && i<features.Count;++i)
			{
				// features[0] is the annotation's own feature, so features[1] becomes the origin
				// feature, whatever its name. With fewer than two entries the field stays null.
				++counter;
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=features[i];
				_originFeature=pair.NamedObject as GdtFeature;
			}

			// set members from relatedobjects
			counter=0;
			for(int i=0;counter<1 && i<relatedobjects.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=relatedobjects[i];
				// The direction vector is read whatever the Direction value is. When it is absent,
				// or is not a GeoUnitVector, GetDirectionVector returns null.
				if(pair.Name.CompareTo("DirectionVector")==0)
				{
					++counter;
					_directionVector=pair.NamedObject as SolidWorks.Geometry.GeoUnitVector;
				}
			}

			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
