/*
 * COM-visible plane feature that exposes a nominal length and width, an offset-plane computation
 * technique, a longitude unit vector and an origin.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("EC490A68-EC9F-44c1-9492-7AD0D18C0B44")]
	public interface IGdtOffsetPlane : IGdtSimplePlane
	{
		double NomLength {get;}
		double NomWidth {get;}
		GdtOffsetPlaneEvalTech DesiredComputationTechnique { get; }
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
