/*
 * COM-visible point feature that adds one accessor for an applied point feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("EA2CF44F-8357-4e18-93F2-5C94D3E44525")]
	public interface IGdtOffsetPoint : IGdtSimplePoint
	{
		GdtAppliedFeature GetPointFeature();
	}
}
