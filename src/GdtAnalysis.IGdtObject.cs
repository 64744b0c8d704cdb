/*
 * COM-visible object contract with a read-only name, an integer user attribute, a suppression flag
 * and a collection of CAD references.
 */
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(true)]
	[Guid("9CA91070-20E4-427a-B30B-37F8F1D800B1")]
	public interface IGdtObject
	{
		string Name {get;}
		int UserAttribute {get;}
		CadRefCollection GetCadReferences();
		bool IsSuppressed {get;}

	}
}
