/*
 * COM-visible closed slot geometry with a slot type, X through K components, three longitude
 * components, and a length and width.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.Geometry
{
	[ComVisible(true)]
	[Guid("F413CEE2-700D-4768-B80F-816220F0929C")]
	public interface IGeoClosedSlot
	{
		GeoClosedSlot.GdtClosedSlotType Type { get; }
		double X {get;}
		double Y {get;}
		double Z {get;}
		double I {get;}
		double J {get;}
		double K {get;}
		double LongitudeI {get;}
		double LongitudeJ {get;}
		double LongitudeK {get;}
		double Length {get;}
		double Width {get;}
	}
}
