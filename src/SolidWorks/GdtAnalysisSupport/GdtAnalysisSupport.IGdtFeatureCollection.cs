/*
 * COM-visible read-only collection of GdtFeature objects, reachable by integer index or by name,
 * with a count.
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
	[Guid("52D0D505-9358-4d57-BCD2-15B5A7B87AA1")]
	public interface IGdtFeatureCollection
	{
		GdtFeature this[int index] {get;}
		GdtFeature this[string name] {get;}
		int Count{get;}
		/// <summary>
		/// Because GetEnumerator is public, C# foreach can iterate this collection even though it
		/// does not declare IEnumerable.
		/// </summary>
		IEnumerator GetEnumerator();
	}
}
