/*
 * COM-visible feature exposing its nominal closed slot geometry; IGdtProjectClosedSlot extends it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("DE2AECCA-6EA1-4394-AA4F-5E260E4E8D62")]
	public interface IGdtSimpleClosedSlot : IGdtFeature
	{
		SolidWorks.Geometry.GeoClosedSlot GetNomClosedSlot();
	}
}
