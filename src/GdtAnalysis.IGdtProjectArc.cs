/*
 * COM-visible circle feature that adds the applied features returned by GetProjectFeature and
 * GetProjectPlaneFeature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("B6881715-A765-461e-A613-4784D6F0A5CA")]
	public interface IGdtProjectArc : IGdtSimpleCircle
	{
		GdtAppliedFeature GetProjectFeature();
		GdtAppliedFeature GetProjectPlaneFeature();
	}
}
