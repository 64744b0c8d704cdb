/*
 * COM-visible line feature with a nominal length, normal and origin, returning an applied line
 * feature and an applied point feature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("2B354984-DDA3-419f-8DCD-33A9FACA3A2C")]
	public interface IGdtParallelLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetLineFeature();
		GdtAppliedFeature GetPointFeature();
	}
}
