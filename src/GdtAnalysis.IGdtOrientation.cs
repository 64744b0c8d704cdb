/*
 * COM-visible orientation tolerance with datums, exposing a tolerance value, a zone type and a
 * GdtMCM modifier. It also carries projected-zone settings, tangent-plane and maximum-tolerance
 * options, and a planar zone vector.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("7E8F8D1E-A79E-4759-97A7-13B4569FDB31")]
	public interface IGdtOrientation : IGdtWithDatums
	{
		double Tolerance { get; }
		GdtOrientation.GdtOrientationZoneType ZoneType { get; }
		GdtMCM Modifier { get; }
		bool ProjectedZoneEnabled { get; }
		double ProjectedZoneValue { get; }
		bool ProjectedZoneFromTop { get; }
		bool IsTangentPlane { get; }
		bool IsMaxTolerance { get; }
		double MaxTolerance { get; }
		SolidWorks.Geometry.GeoVector GetPlanarZoneVector();
	}
}
