/*
 * COM-visible ellipse feature that adds the applied features returned by GetProjectFeature and
 * GetProjectPlaneFeature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("81AAE2EC-42CF-44e5-88B4-54FD363B13EF")]
	public interface IGdtProjectEllipse : IGdtSimpleEllipse
	{
		GdtAppliedFeature GetProjectFeature();
		GdtAppliedFeature GetProjectPlaneFeature();
	}
}
