/*
 * COM-visible feature exposing its nominal line; the intersect, mid, offset, tangent and other
 * line interfaces extend it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("B2A3A533-61F1-4b09-9627-41DBB6C62099")]
	public interface IGdtSimpleLine : IGdtFeature
	{
		SolidWorks.Geometry.GeoLine GetNomLine();
	}
}
