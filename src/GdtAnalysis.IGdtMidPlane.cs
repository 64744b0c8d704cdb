/*
 * COM-visible plane feature with a nominal length, width, longitude and origin, two applied
 * features, and a read-only MaximumAngle flag.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("CBC1657C-B566-4a62-ADE2-8842AEE6874F")]
	public interface IGdtMidPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomWidth {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetFeature1();
		GdtAppliedFeature GetFeature2();
		bool MaximumAngle {get;}
	}
}
