using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using SolidWorks.GdtAnalysisSupport;
using Xunit;

namespace GdtAnalysis.Tests
{
	/// <summary>
	/// Starts a read behind the licence check: the public reader is called without a token (it
	/// returns null and resets its name tables), then the private one with (reader, true, null),
	/// as the public one does after the check.
	/// </summary>
	static class BehindLicence
	{
		public static object Read(BinaryReader reader)
		{
			GdtBinaryPersistance persistance = new GdtBinaryPersistance();
			Assert.Null(persistance.GdtBinaryDeSerialize(reader));
			MethodInfo inner = typeof(GdtBinaryPersistance).GetMethod("GdtBinaryDeSerialize", BindingFlags.NonPublic | BindingFlags.Instance,
				null, new[] { typeof(BinaryReader), typeof(bool), typeof(object) }, null);
			try
			{
				return inner.Invoke(persistance, new object[] { reader, true, null });
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
