using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// A feature that groups other features; its sub-features come through IGdtSubFeatures.
	/// </summary>
	[ComVisible(true)]
	[Guid("EF117919-726F-4178-9996-9D43A2597804")]
	public interface IGdtPattern : IGdtFeature
	{
	}
}
