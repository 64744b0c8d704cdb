/*
 * COM-visible plane feature that exposes a nominal length and width, a desired computation
 * technique, and a nominal longitude and origin.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("8FF649CD-A381-43c2-984F-A46050A7ACBF")]
	public interface IGdtPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomWidth {get;}
		GdtPlaneEvalTech DesiredComputationTechnique { get; }
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
