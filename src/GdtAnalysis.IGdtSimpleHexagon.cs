/*
 * COM-visible feature that exposes its nominal hexagon geometry as a GeoHexagon.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("383B9A8D-02F0-47D3-951E-F7369078109D")]
	public interface IGdtSimpleHexagon : IGdtFeature
	{
		SolidWorks.Geometry.GeoHexagon GetNomHexagon();
	}
}
