using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// An angle dimension between the members of a pattern.
	/// </summary>
	[ComVisible(true)]
	[Guid("DC61A730-B57A-452C-99A1-D992FAE13816")]
	public interface IGdtPatternAngleBetween : IGdtDimensionTolerance
	{
	}
}
