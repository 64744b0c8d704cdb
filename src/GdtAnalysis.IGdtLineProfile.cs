/*
 * COM-visible profile tolerance that adds a planar zone direction, returned as a unit vector.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("21F00A30-5F3C-48ad-81B8-F6826F423EAB")]
	public interface IGdtLineProfile : IGdtProfile
	{
		SolidWorks.Geometry.GeoUnitVector GetPlanarZoneVector();
	}
}
