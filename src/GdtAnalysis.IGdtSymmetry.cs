/*
 * COM-visible symmetry tolerance with datums that exposes a tolerance, a GdtMCM modifier,
 * maximum-tolerance settings and a zone direction unit vector.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("7B6E00C6-282C-404a-9D40-F081881EC4DD")]
	public interface IGdtSymmetry : IGdtWithDatums
	{
		double Tolerance { get; }
		GdtMCM Modifier { get; }
		bool IsMaxTolerance { get; }
		double MaxTolerance { get; }
		SolidWorks.Geometry.GeoUnitVector GetZoneDirection();
	}
}
