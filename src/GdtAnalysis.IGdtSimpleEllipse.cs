/*
 * COM-visible feature exposing its nominal ellipse geometry; IGdtProjectEllipse extends it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("DAE551B3-CD17-4197-BA2A-1A38B3E60C9D")]
	public interface IGdtSimpleEllipse : IGdtFeature
	{
		SolidWorks.Geometry.GeoEllipse GetNomEllipse();
	}
}
