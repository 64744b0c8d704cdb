using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Hexagon defined by a centre (X, Y, Z), a normal (I, J, K), a longitude direction and a Length.
	/// </summary>
	[ComVisible(true)]
	[Guid("0CE0C917-E9DE-4649-8853-50152231C5E8")]
	public interface IGeoHexagon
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
	}
}
