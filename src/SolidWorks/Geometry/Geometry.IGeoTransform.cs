using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Transform made of a 3 by 3 rotation matrix (row R, column C) and a translation (X, Y, Z).
	/// </summary>
	[ComVisible(true)]
	[Guid("42B0FCB3-7059-4F0A-98D5-A5DE4FB75120")]
	public interface IGeoTransform
	{
		double R1C1 {get;}
		double R1C2 {get;}
		double R1C3 {get;}
		double R2C1 {get;}
		double R2C2 {get;}
		double R2C3 {get;}
		double R3C1 {get;}
		double R3C2 {get;}
		double R3C3 {get;}
		double X {get;}
		double Y {get;}
		double Z {get;}
	}
}
