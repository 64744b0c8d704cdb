using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Wedge defined by a point (X, Y, Z), a normal (I, J, K), a direction and an Angle.
	/// </summary>
	[ComVisible(true)]
	[Guid("0B8679A2-8521-4DF2-B268-D917FDE15834")]
	public interface IGeoWedge
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double DirectionI {get;}
		double DirectionJ {get;}
		double DirectionK {get;}
		double Angle {get;}
	}
}
