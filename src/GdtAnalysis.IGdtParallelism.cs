using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// A parallelism tolerance, an orientation tolerance that references datums.
	/// </summary>
	[ComVisible(true)]
	[Guid("575DF509-36FD-466C-B866-2E2E75218491")]
	public interface IGdtParallelism : IGdtOrientation
	{
	}
}
