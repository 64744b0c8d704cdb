/*
 * Represents a tangent-circle annotation for COM clients: a through-point flag plus the two
 * applied features involved. LoadObject checks the version, lets GdtSimpleCircle load its own data
 * first, then reads ThruPoint from the integers and Feature1 and Feature2 from the related
 * objects. The getters return the loaded fields unchanged.
 */
namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	[Guid("70E64A23-4565-4c73-A552-E72E3CCD1A8B"), ComVisible(true)]
	public class GdtTangentCircle : GdtSimpleCircle, IGdtTangentCircle
	{
		public GdtTangentCircle()
		{
		}

		/// <summary>
		/// Tangency: Person checking the annotation wants a thru point tangency.
		/// </summary>
		[ComVisible(true)]
		public bool ThruPoint {
			get {
				return _thruPoint;
			}
		}

		[ComVisible(true)]
		public GdtAppliedFeature GetFeature1() {
			return _feature1;
		}

		[ComVisible(true)]
		public GdtAppliedFeature GetFeature2() {
			return _feature2;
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
			// Only version 1 is accepted. Any other value throws instead of returning false, and
			// it does so before the base class sees the data.
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtTangentCircle"));
			}
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair pair in integers) {
				if (done == 1) break;
				if (pair.Name.CompareTo("ThruPoint") == 0) {
					// The flag is stored as an int: any nonzero value gives true and 0 gives
					// false.
					_thruPoint = (int)pair.NamedObject != 0 ? true : false;
				}
			}

			done = 0;
			// The scan ends after two matches, so a repeated Feature1 uses up the count and can
			// end it before Feature2 is read. The `as` cast leaves a field null when the stored
			// object is not a GdtAppliedFeature.
			foreach (GdtPersistancePair relatedobject in relatedobjects) {
				if (done == 2) break;
				if (relatedobject.Name.CompareTo("Feature1") == 0) {
					done++;
					_feature1 = relatedobject.NamedObject as GdtAppliedFeature;
				} else if (relatedobject.Name.CompareTo("Feature2") == 0) {
					done++;
					_feature2 = relatedobject.NamedObject as GdtAppliedFeature;
				}
			}
			return true;
		}

		private bool _thruPoint;
		private GdtAppliedFeature _feature1;
		private GdtAppliedFeature _feature2;
		private static int _version = 1;
	}

}
