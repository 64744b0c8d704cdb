/*
 * COM-visible line feature with a nominal length, normal and origin, returning an applied line
 * feature and an applied plane feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("49E0F37C-BF89-498a-B47F-91F1F6E092B2")]
	public interface IGdtProjectLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetLineFeature();
		GdtAppliedFeature GetPlaneFeature();
	}
}
