/*
 * COM-visible feature that exposes its nominal cylinder geometry as a GeoCylinder.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("CB708D25-0443-407d-AD4A-41E88B98F68D")]
	public interface IGdtSimpleCylinder : IGdtFeature
	{
		SolidWorks.Geometry.GeoCylinder GetNomCylinder();
	}
}
