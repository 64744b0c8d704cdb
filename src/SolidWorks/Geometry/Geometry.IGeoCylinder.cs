using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Cylinder defined by a point on its axis (X, Y, Z), the axis direction (I, J, K) and a radius R.
	/// </summary>
	[ComVisible(true)]
	[Guid("D2069A9B-9E3A-42C1-A0EB-FC1B7901AA10")]
	public interface IGeoCylinder
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double R {get;}
	}
}
