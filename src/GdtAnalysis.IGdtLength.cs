/*
 * COM-visible dimension tolerance whose only addition is a read-only LengthType, typed by the
 * nested GdtLength member.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("02C8D790-1451-48b8-92F3-64D7FA9BFAF7")]
	public interface IGdtLength : IGdtDimensionTolerance
	{
		GdtLength.GdtLengthType LengthType {get;}
	}
}
