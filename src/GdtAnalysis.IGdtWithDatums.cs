/*
 * COM-visible annotation contract that returns primary, secondary and tertiary applied datum
 * collections. The orientation, position, profile, symmetry and total runout tolerances extend it.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	/// <summary>
	/// Features That Have Datum Referencing
	/// </summary>
	[ComVisible(true)]
	[Guid("8963A5AE-D110-4a8b-B84C-5132DAD49020")]
	public interface IGdtWithDatums : IGdtAnnotation
	{
		GdtAppliedDatumCollection GetPrimaryDatums();
		GdtAppliedDatumCollection GetSecondaryDatums();
		GdtAppliedDatumCollection GetTertiaryDatums();
	}
}
