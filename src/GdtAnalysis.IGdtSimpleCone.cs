/*
 * COM-visible feature that exposes its nominal cone geometry as a GeoCone.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("BCD3ACDF-9397-4a6b-814D-00A7EA35CC84")]
	public interface IGdtSimpleCone : IGdtFeature
	{
		SolidWorks.Geometry.GeoCone GetNomCone();
	}
}
