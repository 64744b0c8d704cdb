/*
 * COM-visible plane feature with a nominal length and height, a longitude and an origin, plus
 * accessors for an applied plane feature and an applied point feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("3F04D59F-2723-40e2-8211-5C501AA5A063")]
	public interface IGdtParallelPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomHeight {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetPlaneFeature();
		GdtAppliedFeature GetPointFeature();
	}
}
