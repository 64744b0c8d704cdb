/*
 * COM-visible point feature that returns an applied point feature and an applied project feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("311287A4-58D1-47f6-849E-4CD47E22BEB1")]
	public interface IGdtProjectPoint : IGdtSimplePoint
	{
		GdtAppliedFeature GetPointFeature();
		GdtAppliedFeature GetProjectFeature();
	}
}
