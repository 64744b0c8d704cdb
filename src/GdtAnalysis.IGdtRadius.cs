/*
 * COM-visible radius dimension tolerance that exposes a pattern treatment and a torus dimension
 * type, both nested in GdtDimensionTolerance.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("43603345-0D1E-4c8e-A46E-D744F0701508")]
	public interface IGdtRadius : IGdtDimensionTolerance
	{
		GdtDimensionTolerance.GdtPatternTreatmentType PatternTreatment { get; }
		GdtDimensionTolerance.GdtTorusDimensionType TorusDimensionType { get; }
	}
}
