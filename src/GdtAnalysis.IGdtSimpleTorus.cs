/*
 * COM-visible feature exposing its nominal torus geometry; IGdtTorus extends it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("7B53331E-AECA-4d5a-A69C-30AD9C57F01F")]
	public interface IGdtSimpleTorus : IGdtFeature
	{
		SolidWorks.Geometry.GeoTorus GetNomTorus();
	}
}
