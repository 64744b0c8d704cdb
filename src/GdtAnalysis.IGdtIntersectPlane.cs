/*
 * COM-visible plane feature that adds a nominal length, width, longitude unit vector and origin
 * point, and returns two applied features.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("43449EAD-CD54-449e-B4D0-8968BC860670")]
	public interface IGdtIntersectPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomWidth {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetFeature1();
		GdtAppliedFeature GetFeature2();
	}
}
