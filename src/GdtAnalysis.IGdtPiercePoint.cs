/*
 * COM-visible point feature that returns an applied line feature and a second applied feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("34FBA00D-B7B7-4639-AF34-E95994474EA1")]
	public interface IGdtPiercePoint : IGdtSimplePoint
	{
		GdtAppliedFeature GetLineFeature();
		GdtAppliedFeature GetFeature();
	}
}
