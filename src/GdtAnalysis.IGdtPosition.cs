/*
 * COM-visible position tolerance with datums, exposing a zone type, a tolerance and a GdtMCM
 * modifier. It also has the projected-zone enable flag, value and from-top flag, maximum-tolerance
 * settings, and a planar zone vector.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("50015D39-BD38-45d7-B081-968A0CA335A7")]
	public interface IGdtPosition : IGdtWithDatums
	{
		GdtPosition.GdtPositionZoneType ZoneType { get; }
		double Tolerance { get; }
		GdtMCM Modifier { get; }
		bool ProjectedZoneEnabled { get; }
		double ProjectedZoneValue { get; }
		bool IsMaxTolerance { get; }
		double MaxTolerance { get; }
		SolidWorks.Geometry.GeoVector GetPlanarZoneVector();
		bool ProjectedZoneFromTop { get; }

	}
}
