/*
 * COM-visible deserialization contract: GdtBinaryDeSerialize reads an object from a COM IStream.
 * LicenceToken is write-only, with no getter to read it back.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics.CodeAnalysis;

namespace SolidWorks.GdtAnalysisSupport
{
	[SuppressMessage("ReSharper", "UnusedMemberInSuper.Global", Justification = "public API implemented by DimXpert COM objects")]
	[ComVisible(true)]
	[Guid("7A665944-221F-4122-A36F-02BB622C2E70")]
	public interface IGdtBinaryPersistance
	{
		object GdtBinaryDeSerialize(IStream stm);
		string LicenceToken{set;}
	}
}
