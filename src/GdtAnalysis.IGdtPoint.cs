/*
 * COM-visible point feature whose only addition is the desired computation technique.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("A42522EF-1BF3-4b97-BA4D-29C1BDA13658")]
	public interface IGdtPoint : IGdtSimplePoint
	{
		GdtPointEvalTech DesiredComputationTechnique { get; }
	}
}
