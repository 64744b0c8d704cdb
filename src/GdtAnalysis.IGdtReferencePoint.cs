using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// A reference point feature.
	/// </summary>
	[ComVisible(true)]
	[Guid("66C31BB9-85FB-4627-9FD2-76DA204AC8FA")]
	public interface IGdtReferencePoint : IGdtSimplePoint
	{
	}
}
