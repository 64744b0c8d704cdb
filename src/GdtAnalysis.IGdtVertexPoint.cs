/*
 * COM-visible point feature whose extra accessor returns an applied cone feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("F2A176EC-3948-4dfb-A640-270D89230406")]
	public interface IGdtVertexPoint : IGdtSimplePoint
	{
		GdtAppliedFeature GetConeFeature();
	}
}
