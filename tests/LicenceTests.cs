using System.IO;
using SolidWorks.GdtAnalysisSupport;
using Xunit;

namespace GdtAnalysis.Tests
{
	public class LicenceTests
	{
		[Theory]
		[InlineData(null)]
		[InlineData("00000000-0000-0000-0000-000000000000")]
		public void DeSerializeWithoutValidTokenReturnsNullAndReadsNothing(string token)
		{
			GdtBinaryPersistance persistance = new GdtBinaryPersistance();
			if (token != null)
			{
				persistance.LicenceToken = token;
			}
			MemoryStream stream = new MemoryStream(new byte[] { 6, (byte)'E', (byte)'n', (byte)'t', (byte)'i', (byte)'t', (byte)'y' });

			Assert.Null(persistance.GdtBinaryDeSerialize(new BinaryReader(stream)));
			Assert.Equal(0, stream.Position);
		}
	}
}
