/*
 * Stores a wedge as ten doubles: a point X, Y, Z, a vector I, J, K, a direction vector and an
 * angle, all exposed through read-only COM properties. Only LoadObject sets them. After the
 * version check, it scans the double pairs once and assigns each field whose name it finds. It
 * reads only the doubles collection.
 */
namespace SolidWorks.Geometry
{

	/// <summary>
	/// Summary description of GeoWedge.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("40EB91CB-8C4C-4130-9078-BD2033323F61")]
	public class GeoWedge : SolidWorks.Geometry.IGeoWedge, SolidWorks.GdtAnalysis.IGdtPersistance
	{
		
		// members : point coordinates
		private double _x;
		private double _y;
		/// <summary>
		/// Every field defaults to 0.0 and keeps that value when its pair is absent.
		/// </summary>
		private double _z;
		// members : vector coordinates
		private double _i;
		private double _j;
		private double _k;
		// members : rotation vector coordinate
		private double _directioni;
		private double _directionj;
		private double _directionk;

		// member suplementary angle
		private double _angle;

		//constructor
		public GeoWedge()
		{
		}
		// implement the interface IGeoWedge

		[System.Runtime.InteropServices.ComVisible(true)]
		public double X
		{
			get
			{
				return _x;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double Y
		{
			get
			{
				return _y;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double Z
		{
			get
			{
				return _z;
			}
		}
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
		[System.Runtime.InteropServices.ComVisible(true)]
		public double DirectionI
		{
			get
			{
				return _directioni;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double DirectionJ
		{
			get
			{
				return _directionj;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double DirectionK
		{
			get
			{
				return _directionk;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double Angle
		{
			get
			{
				return _angle;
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
			if(version!=_version)throw(new System.Exception("Invalid persistance version in GeoWedge"));

			// set floats
			int counter=0;
			// Ten names share one counter, so the scan ends after ten matches. With no duplicates,
			// that means every field has been found. A duplicated name still counts, though, and
			// can end the scan before a later field is read. For example, X given twice among
			// eleven pairs, with Angle last, leaves the angle at 0.
			for(int i=0;counter<10 && i<doubles.Count;++i)
			{
				SolidWorks.GdtAnalysis.GdtPersistancePair pair=doubles[i];
				// The chain of tests stops at the first name that matches, and a pair with any
				// other name is skipped without counting. Each (double) unboxing throws
				// InvalidCastException if the stored value is not a boxed double.
				if(pair.Name.CompareTo("X")==0){++counter;_x=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("Y")==0){++counter;_y=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("Z")==0){++counter;_z=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("I")==0){++counter;_i=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("J")==0){++counter;_j=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("K")==0){++counter;_k=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("DirectionI")==0){++counter;_directioni=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("DirectionJ")==0){++counter;_directionj=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("DirectionK")==0){++counter;_directionk=(double)pair.NamedObject;}
				else if(pair.Name.CompareTo("Angle")==0){++counter;_angle=(double)pair.NamedObject;}
			}
			// Returns true whether or not all ten fields were found; only a version mismatch stops
			// loading, and it does so by throwing.
			return true;
		}
		/// <summary>
		/// Static, so every GeoWedge shares it; a caller passing any other version number gets an
		/// exception before any field is read.
		/// </summary>
		private static int _version=1; //private object persistance version track
	}
}
