/*
 * COM-visible line feature with a nominal length, normal and origin, two applied features, and a
 * read-only MaximumAngle flag.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("08815E1D-3CBA-4d0b-A7F7-5D701FCA4EE1")]
	public interface IGdtMidLine : IGdtSimpleLine
	{
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
		GdtAppliedFeature GetFeature1();
		GdtAppliedFeature GetFeature2();
		bool MaximumAngle {get;}
	}
}
