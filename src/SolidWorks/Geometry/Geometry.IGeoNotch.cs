using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Notch of a given Type, defined by a centre (X, Y, Z), a normal (I, J, K) and a longitude
	/// direction. Length runs along the longitude and Width across it.
	/// </summary>
	[ComVisible(true)]
	[Guid("434AEF7C-F315-47FC-B64F-6444E72A8CE2")]
	public interface IGeoNotch
	{
		GeoNotch.GdtNotchType Type { get; }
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
