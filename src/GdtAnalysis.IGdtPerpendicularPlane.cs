/*
 * COM-visible plane feature with a nominal length, width, longitude and origin, returning an
 * applied line feature and an applied point feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("35AB1223-DACC-4f13-8954-0F34E69AB9C5")]
	public interface IGdtPerpendicularPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomWidth {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetLineFeature();
		GdtAppliedFeature GetPointFeature();
	}
}
