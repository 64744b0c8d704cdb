/*
 * COM-visible line feature that adds a nominal length, a normal unit vector and an origin point,
 * and returns two applied plane features.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("2D108FEB-0FD4-47a7-8947-3B9B05CD15B6")]
	public interface IGdtIntersectLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetPlaneFeature1() ;
		GdtAppliedFeature GetPlaneFeature2() ;
	}
}
