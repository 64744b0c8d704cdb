/*
 * COM-visible circle feature that also returns the applied feature it intersects and a plane
 * feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("96D57F90-4509-4864-B10A-A899A85883EF")]
	public interface IGdtIntersectCircle : IGdtSimpleCircle
	{
		GdtAppliedFeature GetIntersectFeature();
		GdtFeature GetPlaneFeature();
	}
}
