using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Ellipse defined by a centre (X, Y, Z), a normal (I, J, K) and a longitude direction. Length runs
	/// along the longitude and Width across it.
	/// </summary>
	[ComVisible(true)]
	[Guid("58DA6521-4CDF-4E1F-80C3-43C1ED4BCF0F")]
	public interface IGeoEllipse
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double LongitudeI {get;}
		double LongitudeJ {get;}
		double LongitudeK {get;}
		double Length {get;}
		double Width {get;}
	}
}
