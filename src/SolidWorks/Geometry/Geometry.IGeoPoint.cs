using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Point at (X, Y, Z).
	/// </summary>
	[ComVisible(true)]
	[Guid("6B091F26-075E-4D00-AE5B-62021AC5CD1A")]
	public interface IGeoPoint
	{
		double X {get;}
		double Y {get;}
		double Z {get;}
	}
}
