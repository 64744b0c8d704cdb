/*
 * COM-visible feature that exposes its nominal axis as a GeoLine.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("B989A46A-61A1-4b6e-A9F9-D88B62361B63")]
	public interface IGdtSurfaceOfRevolution : IGdtFeature
	{
		SolidWorks.Geometry.GeoLine GetNomAxis();
	}
}
