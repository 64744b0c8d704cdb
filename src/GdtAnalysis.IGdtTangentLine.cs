/*
 * COM-visible line feature with a nominal length, normal and origin, a ThruPoint flag, and two
 * applied features.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("8D0501B6-4B04-4012-9724-C94FB1AC4220")]
	public interface IGdtTangentLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		bool ThruPoint { get; }
		GdtAppliedFeature GetFeature1();
		GdtAppliedFeature GetFeature2();
	}
}
