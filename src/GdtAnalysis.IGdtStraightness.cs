/*
 * COM-visible straightness annotation that extends IGdtAnnotation directly, so it has no datum
 * accessors. It exposes a tolerance, a modifier, per-unit-length settings, a zone type, a maximum
 * tolerance and a planar zone vector.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("3E8D632A-E4FB-4782-A747-64B37739B8DA")]
	public interface IGdtStraightness : IGdtAnnotation
	{
		double Tolerance { get; }
		GdtMCM Modifier { get; }
		bool PerUnitLength { get; }
		double PerUnitLengthDistance { get; }
		GdtStraightness.GdtStraightnessZoneType ZoneType { get; }
		bool IsMaxTolerance { get; }
		double MaxTolerance { get; }
		SolidWorks.Geometry.GeoUnitVector GetPlanarZoneVector();
	}
}
