/*
 * Represents a vertex-point annotation that extends GdtSimplePoint with a cone feature reference,
 * read from the related objects after the base data has loaded.
 */
namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	[Guid("267FEAB4-2EAA-4c99-94CB-A2DA2271FF5C"), ComVisible(true)]
	public class GdtVertexPoint : GdtSimplePoint, IGdtVertexPoint
	{
		public GdtVertexPoint()
		{
		}

		[ComVisible(true)]
		public GdtAppliedFeature GetConeFeature() {
			return _coneFeature;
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
			// A version other than 1 throws, and a false result from the base loader is passed
			// straight back.
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtVertexPoint"));
			}
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair relatedobject in relatedobjects) {
				// The first ConeFeature wins. If none is present, or it is not a
				// GdtAppliedFeature, GetConeFeature returns null.
				if (done == 1) break;

				if (relatedobject.Name.CompareTo("ConeFeature") == 0) {
					done++;
					_coneFeature = relatedobject.NamedObject as GdtAppliedFeature;
				}
			}

			return true;
		}

		private GdtAppliedFeature _coneFeature;
		private static int _version = 1;
	}
}
