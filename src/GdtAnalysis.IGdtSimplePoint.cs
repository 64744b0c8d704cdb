/*
 * COM-visible feature exposing a nominal point and a unit vector; the various point-feature
 * interfaces extend it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("CEC1606B-7C32-438e-853A-298DFC499045")]
	public interface IGdtSimplePoint : IGdtFeature
	{
		SolidWorks.Geometry.GeoPoint GetNomPoint();
		SolidWorks.Geometry.GeoUnitVector GetNomVector();
	}
}
