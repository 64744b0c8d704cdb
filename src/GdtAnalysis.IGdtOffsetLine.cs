/*
 * COM-visible line feature that exposes an offset-line computation technique, a nominal length, a
 * normal unit vector and an origin.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("9B993C26-AEE5-4b15-B266-014D38357B33")]
	public interface IGdtOffsetLine : IGdtSimpleLine
	{
		GdtOffsetLineEvalTech DesiredComputationTechnique { get; }
		double NomLength {get;}
		SolidWorks.Geometry.GeoUnitVector GetNomNormal();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
