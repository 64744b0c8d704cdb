/*
 * A vector of three double components, read-only from outside and set only by LoadObject from
 * pairs named I, J and K in the double collection. The components start at zero and keep that
 * value when their pair is absent. Nothing normalizes or range-checks them.
 */
namespace SolidWorks.Geometry
{

	/// <summary>
	/// Summary description of GeoVector.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("3D7738E2-4DC2-4185-98FB-E90DEAB03319")]
	public class GeoVector : SolidWorks.Geometry.IGeoVector, SolidWorks.GdtAnalysis.IGdtPersistance
	{
		
		// members
		private double _i;
		private double _j;
		private double _k;
		
		//constructor
		public GeoVector()
		{			
		}
		
		// implement the interface IGeoVector
	
		[System.Runtime.InteropServices.ComVisible(true)]
		public double I
		{
			get
			{
				return _i;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double J
		{
			get
			{
				return _j;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double K
		{
			get
			{
				return _k;
			}
		}

		// implement the interface IGdtPersistance
	
		[System.Runtime.InteropServices.ComVisible(false)]
		public bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
				SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// control version
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GeoVector"));


			// set floats
			int counter=0;
			// The scan ends after three counted matches or at the end of the collection, and a
			// duplicate name counts toward the three. For I=1, I=2, J=3, K=4 the loop stops before
			// K, leaving the vector at (2, 3, 0).
			for(int i=0;counter<3 && i<doubles.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=doubles[i];
				// A pair with any other name is skipped without counting. Each (double) unboxing
				// throws if the value is not a boxed double.
				if(pair.Name.CompareTo("I")==0){++counter;_i=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("J")==0){++counter;_j=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("K")==0){++counter;_k=(double)pair.NamedObject;}
			}
			// Returns true whenever the version matched, even if no component was found.
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
