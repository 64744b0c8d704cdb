/*
 * COM-visible feature exposing its nominal sphere geometry; IGdtSphere extends it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("42547612-F7C3-4e9f-9FF8-2EB041B6C6DE")]
	public interface IGdtSimpleSphere : IGdtFeature
	{
		SolidWorks.Geometry.GeoSphere GetNomSphere();
	}
}
