/*
 * COM-visible sphere feature that adds an inner flag and the desired computation technique.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("BD6CFB01-6234-4758-AC77-CAB7FFF25934")]
	public interface IGdtSphere : IGdtSimpleSphere
	{
		bool IsInner { get; }
		GdtSphereEvalTech DesiredComputationTechnique { get; }

	}
}
