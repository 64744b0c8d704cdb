namespace SolidWorks.GdtAnalysis
{

	/// <summary>
	/// Summary description of GdtSimpleHexagon.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("C49DF3E8-F0DC-4838-9F40-828EA2809409")]
	public abstract class GdtSimpleHexagon : SolidWorks.GdtAnalysis.GdtFeature, SolidWorks.GdtAnalysis.IGdtSimpleHexagon
	{

		private SolidWorks.Geometry.GeoHexagon _nomHexagon;


		protected GdtSimpleHexagon()
		{
		}		

		// implement the interface IGdtSimpleHexagon

		[System.Runtime.InteropServices.ComVisible(true)]
		public SolidWorks.Geometry.GeoHexagon GetNomHexagon()
		{
			return _nomHexagon;
		}


		// Implement the interface IGdtPersistance

		[System.Runtime.InteropServices.ComVisible(false)]
		public override bool LoadObject(int version,SolidWorks.GdtAnalysis.GdtPersistancePairCollection integers,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection doubles,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection strings,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection features,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection annotations,
			SolidWorks.GdtAnalysis.GdtPersistancePairCollection relatedobjects)
		{
			// load base class, and control correct loading
			if(!base.LoadObject(version,integers,doubles,strings,features,annotations,relatedobjects))return false;
			// control version
			int counter=0;
			// The version is read from a named integer instead of the version argument, because
			// subclasses pass their own version through. The base class has already loaded by this
			// point. When SimpleHexagonVersion is absent, no check takes place.
			for(int i=0;counter<1 && i<integers.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=integers[i];
				if(pair.Name.CompareTo("SimpleHexagonVersion")==0)
				{
					++counter; //increment counter only when it is a valid item
					int vers=(int)pair.NamedObject;
					if(_version!=vers)throw(new System.Exception("Invalid persistance version in GdtSimpleHexagon"));
				}
			}
			// set members from relatedobjects
			counter=0;
			// When NomHexagon is absent, or is not a GeoHexagon, GetNomHexagon returns null.
			for(int i=0;counter<1 && i<relatedobjects.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=relatedobjects[i];
				if(pair.Name.CompareTo("NomHexagon")==0)
				{
					++counter;
					_nomHexagon=pair.NamedObject as SolidWorks.Geometry.GeoHexagon;
				}
			}

			return true;
		}
		/// <summary>
		/// Compared with the stored SimpleHexagonVersion value, not with the version argument.
		/// </summary>
		private static int _version=1; //private object persistance version track
	}
}
