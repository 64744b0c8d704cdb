using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Sphere defined by a centre (X, Y, Z) and a radius R.
	/// </summary>
	[ComVisible(true)]
	[Guid("49F7B2EB-E240-4005-9FE3-CF118AD50886")]
	public interface IGeoSphere
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double R {get;}
	}
}
