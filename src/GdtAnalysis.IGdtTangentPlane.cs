/*
 * COM-visible plane feature with a nominal length, height, longitude and origin. It also returns
 * an applied circle feature and an applied point feature, and has a SecondAnswer flag.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("374E8BC6-9525-4d0f-8F18-4018013D462F")]
	public interface IGdtTangentPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomHeight {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetCircleFeature();
		GdtAppliedFeature GetPointFeature();
		bool SecondAnswer { get; }

	}
}
