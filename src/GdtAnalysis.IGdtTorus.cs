/*
 * COM-visible torus feature that adds an inner flag and the desired computation technique.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("FE74349F-9776-4986-B839-8EA6EABA4A2F")]
	public interface IGdtTorus : IGdtSimpleTorus
	{
		bool IsInner {get;}
		GdtTorusEvalTech DesiredComputationTechnique { get; }

	}
}
