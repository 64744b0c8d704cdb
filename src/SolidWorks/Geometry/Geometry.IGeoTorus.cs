using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Torus defined by a centre (X, Y, Z), an axis (I, J, K) and its major and minor radii.
	/// </summary>
	[ComVisible(true)]
	[Guid("C5F1371D-A708-4ADB-A269-16656DC87754")]
	public interface IGeoTorus
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double MajorR {get;}
		double MinorR {get;}
	}
}
