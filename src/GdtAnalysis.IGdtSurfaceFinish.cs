/*
 * COM-visible surface finish annotation that exposes a single tolerance value.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("64586963-3183-444a-829E-1097A212BE61")]
	public interface IGdtSurfaceFinish : IGdtAnnotation
	{
		double Tolerance { get; }
	}
}
