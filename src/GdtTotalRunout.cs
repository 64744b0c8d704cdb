/*
 * Represents a total-runout annotation that adds a single tolerance size to the datum references
 * loaded by GdtWithDatums.
 */
namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	[Guid("6DFA3FAC-2115-4195-A2D1-EABC319C0F04"), ComVisible(true)]
	public class GdtTotalRunout : GdtWithDatums, IGdtTotalRunout
	{
		public GdtTotalRunout()
		{
		}

		/// <summary>
		/// Returns the size of the tolerance
		/// </summary>	
		[ComVisible(true)]
		public double Tolerance {
			get {
				return _tolerance;
			}
		}

		[ComVisible(false)]
		public override bool LoadObject(
			int version, 
			GdtPersistancePairCollection integers,
			GdtPersistancePairCollection doubles,
			GdtPersistancePairCollection strings,
			GdtPersistancePairCollection features,
			GdtPersistancePairCollection annotations,
			GdtPersistancePairCollection relatedobjects
		) {
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtTotalRunout"));
			}
			// The same version number is passed on to GdtWithDatums.LoadObject, which also demands
			// 1, so the two _version values must change together.
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair pair in doubles) {
				// Only the first Tolerance pair is used; without one, Tolerance stays 0.0.
				if (done == 1) break;
				if (pair.Name.CompareTo("Tolerance") == 0) {
					done++;
					_tolerance = (double)pair.NamedObject;
				}
			}

			return true;
		}

		private double _tolerance;
		private static int _version = 1;
	}
}
