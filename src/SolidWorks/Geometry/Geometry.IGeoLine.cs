using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Line through a point (X, Y, Z) along the direction (I, J, K).
	/// </summary>
	[ComVisible(true)]
	[Guid("177AB24B-FE7C-46E9-B3FD-85557A382D57")]
	public interface IGeoLine
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
	}
}
