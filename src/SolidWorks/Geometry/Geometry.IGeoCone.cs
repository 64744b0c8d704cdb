/*
 * COM-visible cone geometry read as X, Y, Z, I, J and K doubles plus a FullAngle.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	[ComVisible(true)]
	[Guid("E5BA471A-5177-465d-BB27-747814A8BD73")]
	public interface IGeoCone
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double FullAngle {get;}
	}
}
