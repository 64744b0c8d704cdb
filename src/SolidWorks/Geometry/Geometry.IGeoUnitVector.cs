using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Direction of unit length with components (I, J, K).
	/// </summary>
	[ComVisible(true)]
	[Guid("880EE983-719C-4359-9E0F-F752EE516F0C")]
	public interface IGeoUnitVector
	{
		double I {get;}
		double J {get;}
		double K {get;}
	}
}
