/*
 * COM-visible line feature with a nominal length, normal unit vector and origin point, returning
 * an applied line feature and an applied point feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("AD022D29-B13B-4ccd-8B12-D7599C93BE3E")]
	public interface IGdtPerpendicularLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetLineFeature();
		GdtAppliedFeature GetPointFeature();
	}
}
