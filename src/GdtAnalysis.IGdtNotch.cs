/*
 * COM-visible notch feature that adds an inner flag, a desired computation technique, top and
 * open-side reference features, and a nominal bottom plane.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("9B48E8DF-4B30-4ebf-B9A9-E63D78D3012E")]
	public interface IGdtNotch : IGdtSimpleNotch
	{
		bool IsInner { get; }
		GdtNotchEvalTech DesiredComputationTechnique { get; }
		GdtFeature GetTopReferenceFeature();
		GdtFeature GetOpenSideReferenceFeature();
		SolidWorks.Geometry.GeoPlane GetNomBottom();
	}
}
