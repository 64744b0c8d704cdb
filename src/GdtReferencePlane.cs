/*
 * A reference plane that extends GdtSimplePlane with a nominal length and width, from the double
 * pairs, and a nominal longitude unit vector and origin point, from the related-object pairs.
 * LoadObject validates its version and requires the GdtSimplePlane loader to succeed. It then runs
 * one name-matching pass per collection, and each pass stops after two counted matches.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtReferencePlane.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("DA5C1AD1-B9BD-468f-B80E-D69948F95495")]
	public class GdtReferencePlane : SolidWorks.GdtAnalysis.GdtSimplePlane, SolidWorks.GdtAnalysis.IGdtReferencePlane
	{

		// members
		private double _nomLength;
		/// <summary>
		/// Length and width both stay 0.0 when their pairs are absent. The longitude and the origin
		/// stay null.
		/// </summary>
		private double _nomWidth;
		private SolidWorks.Geometry.GeoUnitVector _nomLongitude;
		private SolidWorks.Geometry.GeoPoint _nomOrigin;


		// implement the interface IGdtReferencePlane
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double NomLength{get{return _nomLength;}}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double NomWidth{get{return _nomWidth;}}

		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.Geometry.GeoUnitVector GetNomLongitude(){return _nomLongitude;}

		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.Geometry.GeoPoint GetNomOrigin() {return _nomOrigin;}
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
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtReferencePlane"));
			// load base class, and control correct loading
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;


			// set members from floats
			int counter=0;
			// The pass ends after two counted matches, so two NomLength pairs in a row end it
			// before NomWidth is read. For pairs NomLength=5, NomLength=6, NomWidth=3, the length
			// becomes 6 and the width stays 0.
			for(int i=0;counter<2 && i<doubles.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=doubles[i];
				if(pair.Name.CompareTo("NomLength")==0)
				{
					++counter;
					_nomLength=(double)pair.NamedObject;
				}
				else if(pair.Name.CompareTo("NomWidth")==0)
				{
					++counter;
					_nomWidth=(double)pair.NamedObject;
				}
			}
			// get objects from relatedobjects collection
			counter=0;
			// The same two-match rule applies as for the doubles. Each 'as' cast yields null for
			// an object of the wrong type, and that match still counts.
			for(int i=0;counter<2 && i<relatedobjects.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=relatedobjects[i];
				if(pair.Name.CompareTo("NomLongitude")==0)
				{
					++counter;
					_nomLongitude=pair.NamedObject as SolidWorks.Geometry.GeoUnitVector;
				}
				else if(pair.Name.CompareTo("NomOrigin")==0)
				{
					++counter;
					_nomOrigin=pair.NamedObject as SolidWorks.Geometry.GeoPoint;
				}

			}
			// Returns true even when some of the four fields were not found.
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
