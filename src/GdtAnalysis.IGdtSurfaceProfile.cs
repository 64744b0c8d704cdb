using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// A profile tolerance applied to a surface.
	/// </summary>
	[ComVisible(true)]
	[Guid("19BB2D7C-1FD1-485B-9D40-6822346CEA9B")]
	public interface IGdtSurfaceProfile : IGdtProfile
	{
	}
}
