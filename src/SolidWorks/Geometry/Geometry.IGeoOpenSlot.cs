using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Open slot defined by a centre (X, Y, Z), a direction (I, J, K) and a Width.
	/// </summary>
	[ComVisible(true)]
	[Guid("6A3716C6-FC7E-471E-851A-669A017E568A")]
	public interface IGeoOpenSlot
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double Width {get;}
	}
}
