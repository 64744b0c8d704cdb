using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Plane through a point (X, Y, Z) with the normal (I, J, K).
	/// </summary>
	[ComVisible(true)]
	[Guid("B147050B-74B6-49FA-8D35-0C191AD74B50")]
	public interface IGeoPlane
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
	}
}
