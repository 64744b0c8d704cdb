/*
 * COM-visible width dimension tolerance that exposes independency-requirement and
 * envelope-requirement flags.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("1B0753B1-E097-4ae1-9F8C-5B0763DE9E1F")]
	public interface IGdtWidth : IGdtDimensionTolerance
	{
		bool IsIndependencyRequirement  { get; }
		bool IsEnvelopeRequirement  { get; }
	}
}
