namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM clients bind to this class through its fixed GUID, so it must stay unchanged once
	/// published.
	/// </summary>
	[Guid("D80DB259-6551-44d8-981C-57600D195BB7"), ComVisible(true)]
	public class GdtTorus : GdtSimpleTorus, IGdtTorus
	{
		public GdtTorus()
		{
		}

		/// <summary>
		/// Returns whether or not we need a inner or outter torus.
		/// </summary>	
		[ComVisible(true)]
		public bool IsInner {
			get {
				return _isInner;
			}
		}
		/// <summary>
		/// The best-fitted torus will differ depending on the evaluation
		/// technique. This returns the desired tech one for the annotation.
		/// </summary>	
		[ComVisible(true)]
		public GdtTorusEvalTech DesiredComputationTechnique {
			get {
				return _desiredComputationTechinque;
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
			// Saved data from any other format version is rejected by throwing rather than by
			// returning false.
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtTorus"));
			}
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair pair in integers) {
				// The loop stops once both names are read. A missing "IsInner" keeps its default
				// of true.
				if (done == 2) break;

				if (pair.Name.CompareTo("IsInner") == 0) {
					done++;
					_isInner = (int)pair.NamedObject != 0 ? true : false;
				} else if (pair.Name.CompareTo("EvalTech") == 0) {
					done++;
					// Unboxing to the enum works only if the stored value is an int, the enum's
					// underlying type. An unlisted number is kept as it is, without any check.
					_desiredComputationTechinque = (GdtTorusEvalTech)pair.NamedObject;
				}
			}

			return true;
		}

		private GdtTorusEvalTech _desiredComputationTechinque;
		/// <summary>
		/// The default is true, so data saved without "IsInner" loads as an inner torus.
		/// </summary>
		private bool _isInner = true;
		private static int _version = 1;
	}
}
