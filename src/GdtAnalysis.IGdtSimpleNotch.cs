/*
 * COM-visible feature exposing its nominal notch geometry; IGdtNotch extends it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("9EFBCF2A-6DFC-4a84-A7D6-FC2C08341B4C")]
	public interface IGdtSimpleNotch : IGdtFeature
	{
		SolidWorks.Geometry.GeoNotch GetNomNotch();
	}
}
