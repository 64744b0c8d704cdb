using System;
using System.Collections.Generic;
using System.Linq;
using SolidWorks.GdtAnalysis;
using Xunit;

namespace GdtAnalysis.Tests
{
	public class LoadObjectDispatchTests
	{
		[Fact]
		public void InterfaceCallRunsEachTypesOwnLoadObject()
		{
			Type[] persisted = typeof(IGdtPersistance).Assembly.GetTypes()
				.Where(t => typeof(IGdtPersistance).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
				.ToArray();
			List<string> wrong = new List<string>();

			foreach (Type type in persisted)
			{
				IGdtPersistance persister = (IGdtPersistance)Activator.CreateInstance(type);
				Exception thrown = Record.Exception(() => persister.LoadObject(-1,
					new GdtPersistancePairCollection(), new GdtPersistancePairCollection(), new GdtPersistancePairCollection(),
					new GdtPersistancePairCollection(), new GdtPersistancePairCollection(), new GdtPersistancePairCollection()));
				if (thrown == null || thrown.TargetSite.DeclaringType != type
					|| thrown.Message != "Invalid persistance version in " + type.Name)
				{
					wrong.Add(type.Name + ": " + (thrown == null ? "no exception" : thrown.TargetSite.DeclaringType.Name + " " + thrown.Message));
				}
			}

			Assert.True(persisted.Length > 100);
			Assert.Empty(wrong);
		}
	}
}
