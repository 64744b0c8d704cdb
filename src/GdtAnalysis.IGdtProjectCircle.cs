/*
 * COM-visible circle feature that adds two applied-feature accessors, GetProjectFeature and
 * GetProjectPlaneFeature.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("4E93FBFA-96F5-4feb-8B1B-657A024B83DC")]
	public interface IGdtProjectCircle : IGdtSimpleCircle
	{
		GdtAppliedFeature GetProjectFeature();
		GdtAppliedFeature GetProjectPlaneFeature();
	}
}
