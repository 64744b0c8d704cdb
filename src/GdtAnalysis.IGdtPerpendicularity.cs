using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// A perpendicularity tolerance, an orientation tolerance that references datums.
	/// </summary>
	[ComVisible(true)]
	[Guid("0EDD5EC3-80FC-4867-842F-9CBF4AB8DF68")]
	public interface IGdtPerpendicularity : IGdtOrientation
	{
	}
}
