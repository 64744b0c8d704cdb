/*
 * COM-visible line feature that adds a nominal length and an origin, with no separate normal
 * accessor.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("0073C396-C05B-4eec-B9EF-09A79F8FF668")]
	public interface IGdtReferenceLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
