/*
 * COM-visible circle geometry read as seven doubles: X, Y, Z, I, J, K and R.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	[ComVisible(true)]
	[Guid("37DE255F-3A54-46c0-AF68-8EF030C32E4E")]
	public interface IGeoCircle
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
