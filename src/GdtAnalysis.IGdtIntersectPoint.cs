/*
 * COM-visible point feature that returns two applied features and has a read-only
 * SecondAnswerIfValid flag.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("1BAD3C90-6A6E-4837-B7E8-3662B55EFED4")]
	public interface IGdtIntersectPoint : IGdtSimplePoint
	{
		GdtAppliedFeature GetFeature1();
		GdtAppliedFeature GetFeature2();
		bool SecondAnswerIfValid { get;}
	}
}
