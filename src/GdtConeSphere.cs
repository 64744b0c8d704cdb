/*
 * A sphere feature tied to a cone, extending GdtSimpleCircle with a diameter read from the double
 * pairs and a cone feature taken from the feature pairs. LoadObject checks its version and lets
 * the GdtSimpleCircle loader run first. If that loader fails, it returns false and leaves both
 * fields unset.
 */
namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtConeSphere.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("D1E03DE2-6FD9-4412-94B6-DC6FAF0F8A2B")]
	public class GdtConeSphere : SolidWorks.GdtAnalysis.GdtSimpleCircle, SolidWorks.GdtAnalysis.IGdtConeSphere
	{

		// members
		private SolidWorks.GdtAnalysis.GdtSimpleCone _coneFeature;
		/// <summary>
		/// Stays 0.0 when no Diameter pair exists. The (double) unboxing throws if the value was
		/// boxed as some other numeric type, such as float or int.
		/// </summary>
		private double _diameter;

		// implement the interface IGdtConeSphere

		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.GdtAnalysis.GdtSimpleCone GetConeFeature()
		{
			return _coneFeature;
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double Diameter
		{
			get 
			{
				return _diameter;
			}
		}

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
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GdtConeSphere"));
			// load base class
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control correct loading of the base class


			// set floats
			int counter=0;
			for(int i=0;counter<1 && i<doubles.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=doubles[i];
				if(pair.Name.CompareTo("Diameter")==0){++counter;_diameter=(double)pair.NamedObject;}
			}

			// get features
			counter=0;
			// The first feature pair is used whatever its name. 'as' yields null if it is not a
			// GdtSimpleCone, and the field stays null when the collection is empty.
			for(int i=0;counter<1 && i<features.Count;++i)
			{
				++counter;
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=features[i];
				_coneFeature=pair.NamedObject as GdtSimpleCone;
			}
			// Returns true whether or not either value was found.
			return true;
		}
		private static int _version=1; //private object persistance version track
	}
}
