/*
 * COM-visible feature exposing its nominal circle; the intersect, project and tangent circle
 * interfaces extend it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("78D1B89A-73E9-4148-8497-37FBAFBB6E41")]
	public interface IGdtSimpleCircle : IGdtFeature
	{
		SolidWorks.Geometry.GeoCircle GetNomCircle();
	}
}
