/*
 * COM-visible feature exposing its nominal plane; the various plane-feature interfaces extend it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("0584A0D5-0B07-44ab-922B-411B21105FB6")]
	public interface IGdtSimplePlane : IGdtFeature
	{
		SolidWorks.Geometry.GeoPlane GetNomPlane();
	}
}
