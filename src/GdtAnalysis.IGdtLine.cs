/*
 * COM-visible line feature that exposes its desired computation technique, a nominal length, a
 * nominal normal unit vector and a nominal origin point.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("6F245965-4170-4976-8DD2-C11AB2AF5648")]
	public interface IGdtLine : IGdtSimpleLine
	{
		GdtLineEvalTech DesiredComputationTechnique {get;}
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
