/*
 * COM-visible total runout tolerance with datums that exposes a single tolerance value.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("443A295F-7AE1-4192-AEF7-5F63DEA434AC")]
	public interface IGdtTotalRunout : IGdtWithDatums
	{
		double Tolerance { get; }
	}
}
