/*
 * A reference line that extends GdtSimpleLine with a nominal length, from the double pairs, and a
 * nominal origin point, from the related-object pairs. LoadObject throws on a version mismatch and
 * returns false if the GdtSimpleLine loader fails. Otherwise it fills both fields by name and
 * returns true.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtReferenceLine.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("223DA6C7-7480-4d49-A71D-F08CD0636636")]
	public class GdtReferenceLine : SolidWorks.GdtAnalysis.GdtSimpleLine, SolidWorks.GdtAnalysis.IGdtReferenceLine
	{

		// members
		private double _nomLength;
		/// <summary>
		/// Null until a NomOrigin pair holds a GeoPoint. GetNomOrigin returns it unchanged, so
		/// callers must allow for null.
		/// </summary>
		private SolidWorks.Geometry.GeoPoint _nomOrigin;


		// implement the interface IGdtReferenceLine
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double NomLength {get{return _nomLength;}}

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
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtReferenceLine"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class

			// set members from floats
			int counter=0;
			// Only the first NomLength pair is used; if none exists, the length stays 0.0. The
			// unboxing throws if the value is not a boxed double.
			for(int i=0;counter<1 && i<doubles.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=doubles[i];
				if(pair.Name.CompareTo("NomLength")==0)
				{
					++counter;
					_nomLength=(double)pair.NamedObject;
				}
			}

			// get objects from relatedobjects collection
			counter=0;
			// Related objects are matched by name rather than by position, so other entries may
			// come before NomOrigin.
			for(int i=0;counter<1 && i<relatedobjects.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=relatedobjects[i];
				if(pair.Name.CompareTo("NomOrigin")==0)
				{
					++counter;
					// A pair named NomOrigin that holds a non-GeoPoint object leaves the field
					// null and still ends the scan.
					_nomOrigin=pair.NamedObject as SolidWorks.Geometry.GeoPoint;
				}

			}
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
