/*
 * COM-visible contract with a read-only OriginFeature of type GdtFeature; it extends no other
 * interface.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("79E55373-0774-4a2d-80A2-25ABB5B62B9B")]
	public interface IGdtTangency
	{
		GdtFeature OriginFeature { get; }
	}
}
