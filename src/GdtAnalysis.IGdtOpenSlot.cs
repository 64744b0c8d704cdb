/*
 * COM-visible open slot feature built directly on IGdtFeature, exposing an inner flag, a nominal
 * length and height, the slot geometry, a longitude, an origin and a computation technique.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("96C7EC0A-2B9E-4b24-9166-3A379741B679")]
	public interface IGdtOpenSlot : IGdtFeature
	{
		bool IsInner { get; }
		double NomLength {get;}
		double NomHeight {get;}
		GdtOpenSlotEvalTech DesiredComputationTechnique { get; }
		SolidWorks.Geometry.GeoOpenSlot GetNomOpenSlot();
		SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
		SolidWorks.Geometry.GeoPoint GetNomOrigin();
	}
}
