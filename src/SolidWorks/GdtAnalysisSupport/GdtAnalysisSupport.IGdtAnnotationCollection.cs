/*
 * COM-visible read-only collection of GdtAnnotation objects, reachable by integer index or by
 * name, with a count.
 */
using SolidWorks.GdtAnalysisSupport;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.GdtAnalysisSupport
{
	[SuppressMessage("ReSharper", "UnusedMemberInSuper.Global", Justification = "public API implemented by DimXpert COM objects")]
	[ComVisible(true)]
	[Guid("A053E056-27B7-4062-8C75-7D7261A7EDA3")]
	public interface IGdtAnnotationCollection
	{
		GdtAnnotation this[int index] {get;}
		GdtAnnotation this[string name] {get;}
		int Count{get;}
		/// <summary>
		/// A public GetEnumerator lets C# foreach walk the collection without declaring
		/// IEnumerable.
		/// </summary>
		IEnumerator GetEnumerator();
	}
}
