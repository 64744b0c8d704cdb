/*
 * COM-visible part contract exposing, all read-only, the part's name, comment, feature and
 * annotation collections, and block tolerances.
 */
using SolidWorks.GdtAnalysisSupport;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.GdtAnalysisSupport
{
	[SuppressMessage("ReSharper", "UnusedMemberInSuper.Global", Justification = "public API implemented by DimXpert COM objects")]
	[ComVisible(true)]
	[Guid("C918C7DB-DB9B-4358-9BD5-8F5162933B1B")]
	public interface IGdtPart
	{
		string Name {get;}
		/// <summary>
		/// Features and Annotations return the concrete collection classes rather than the
		/// collection interfaces.
		/// </summary>
		GdtFeatureCollection Features {get;}
		GdtAnnotationCollection Annotations {get;}
		string Comment {get;}
		GdtBlockTolerances BlockTolerances { get; }	
	}
}
