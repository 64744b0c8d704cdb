/*
 * Represents a width dimension tolerance with two requirement flags, read as integers after
 * GdtDimensionTolerance has loaded its part of the persisted data.
 */
namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	[Guid("14C766B5-E668-4c77-A2FD-A1B134C7F04F"), ComVisible(true)]
	public class GdtWidth : GdtDimensionTolerance , IGdtWidth
	{
		public GdtWidth()
		{
		}

		[ComVisible(true)]
		public bool IsIndependencyRequirement {
			get {
				return _isIndependencyRequirement;
			}
		}

		[ComVisible(true)]
		public bool IsEnvelopeRequirement {
			get {
				return _isEnvelopeRequirement;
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
			// A mismatched version throws before any base data is read.
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtWidth"));
			}
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair pair in integers) {
				// The loop ends after two matches. Each flag is true for any nonzero stored
				// integer, such as 1 or -1, and false for 0 or when its name is absent. Nothing
				// here prevents both flags from being true at once.
				if (done == 2) break;

				if (pair.Name.CompareTo("IsIndependencyRequirement") == 0) {
					done++;
					_isIndependencyRequirement =
						((int)pair.NamedObject) != 0 ? true : false;
				} else if (pair.Name.CompareTo("IsEnvelopeRequirement") == 0) {
					done++;
					_isEnvelopeRequirement =
						((int)pair.NamedObject) != 0 ? true : false;
				}
			}
			return true;
		}

		private bool _isIndependencyRequirement;
		private bool _isEnvelopeRequirement;
		private static int _version = 1;
	}
}
