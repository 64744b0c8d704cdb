/*
 * COM-visible circle feature that adds a ThruPoint flag and two applied features.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("5B70DD13-AA32-40b4-8E6E-38EDA50669F9")]
	public interface IGdtTangentCircle : IGdtSimpleCircle
	{
		bool ThruPoint { get; }
		GdtAppliedFeature GetFeature1();
		GdtAppliedFeature GetFeature2();
	}
}
