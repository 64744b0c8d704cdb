/*
 * COM-visible contract for objects that return their sub-features as an applied feature
 * collection.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("1AF485A4-B587-4344-B6C8-704ACA9D5316")]
	public interface IGdtSubFeatures
	{
		GdtAppliedFeatureCollection GetSubFeatures();
	}
}
