/*
 * COM-visible plane feature that exposes a nominal length, a width, a longitude unit vector and an
 * origin point.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("EF859D65-0CE2-4dc7-92B8-36BB85BA7564")]
	public interface IGdtReferencePlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomWidth {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
