using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	/// <summary>
	/// Vector with components (I, J, K).
	/// </summary>
	[ComVisible(true)]
	[Guid("5FA1942F-4E8D-4D05-9980-55087053DE71")]
	public interface IGeoVector
	{
		double I {get;}
		double J {get;}
		double K {get;}
	}
}
