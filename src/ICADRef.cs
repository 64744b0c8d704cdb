/*
 * COM interface that exposes a CAD identifier and the CAD file it comes from.
 */
namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	[Guid("1A9CE262-850A-4318-96F5-1044CB8ECF3C"), ComVisible(true)]
	public interface ICadRef
	{
		string CadIdentifier {get;}
		string CadFile {get;}
	}
}
