using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// A general surface feature.
	/// </summary>
	[ComVisible(true)]
	[Guid("E17BE101-A350-4C74-9884-FA247C891A36")]
	public interface IGdtSurface : IGdtFeature
	{
	}
}
