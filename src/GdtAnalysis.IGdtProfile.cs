/*
 * COM-visible profile tolerance with datums that exposes a tolerance value and an outer tolerance
 * value.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("991B320A-FDE6-4d96-B992-C1DD9647C00B")]
	public interface IGdtProfile : IGdtWithDatums
	{
		double Tolerance { get; }
		double OuterToleranceValue { get; }
	}
}
