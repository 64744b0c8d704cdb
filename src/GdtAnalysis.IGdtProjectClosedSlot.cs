/*
 * COM-visible closed slot feature that adds the applied features returned by GetProjectFeature and
 * GetProjectPlaneFeature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("D6D2AF49-85EF-42ac-BE45-F570639ECF0F")]
	public interface IGdtProjectClosedSlot : IGdtSimpleClosedSlot
	{
		GdtAppliedFeature GetProjectFeature();
		GdtAppliedFeature GetProjectPlaneFeature();
	}
}
