/*
 * COM-visible point feature that adds accessors for two applied point features.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("44D4EDDC-2C20-4d18-83CF-D5DF51E74B07")]
	public interface IGdtMidPoint : IGdtSimplePoint
	{
		GdtAppliedFeature GetPointFeature1();
		GdtAppliedFeature GetPointFeature2();
	}
}
