/*
 * Represents a tangent-line annotation with a nominal length, origin and normal, a through-point
 * flag and the two features the line is built from. LoadObject validates the version and delegates
 * to GdtSimpleLine first. It then takes ThruPoint from the integers, NomLength from the doubles,
 * and the origin, normal and both features from the related objects. Any name that is not found
 * leaves its field at the default (false, 0.0 or null).
 */
namespace SolidWorks.GdtAnalysis {
	using System;
	using System.Runtime.InteropServices;

	[Guid("996A5DE8-1DF3-454c-89D1-01DC801C99F1"), ComVisible(true)]
	public class GdtTangentLine : GdtSimpleLine, IGdtTangentLine
	{
		public GdtTangentLine()
		{
		}

		[ComVisible(true)]
		public double NomLength {
			get {
				return _nomLength;
			}
		}

		[ComVisible(true)]
		public SolidWorks.Geometry.GeoUnitVector GetNomNormal() {
			return _nomNormal;
		}

		[ComVisible(true)]
		public SolidWorks.Geometry.GeoPoint GetNomOrigin() {
			return _nomOrigin;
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

		/// <summary>
		/// Geometry used to construct the tangent line along with _feature2
		/// </summary>	
		[ComVisible(true)]
		public GdtAppliedFeature GetFeature1() {
			return _feature1;
		}

		/// <summary>
		/// Geometry used to construct the tangent line along with _feature1
		/// </summary>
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
			// Anything other than version 1 throws rather than returning false.
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtTangentLine"));
			}
			// The base data must load first; if it fails, none of this class's fields are touched.
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair pair in integers) {
				if (done == 1) break;
				if (pair.Name.CompareTo("ThruPoint") == 0) {
					_thruPoint = (int)pair.NamedObject != 0 ? true : false;
				}
			}

			done = 0;
			foreach (GdtPersistancePair pair in doubles) {
				// The loop stops right after the first NomLength match, so an earlier pair wins
				// over a later duplicate.
				if (done == 1) break;

				if (pair.Name.CompareTo("NomLength") == 0) {
					done++;
					_nomLength = (double)pair.NamedObject;
				}
			}

			done = 0;
			// Four names are expected and the scan ends after four matches, so duplicates use up
			// the count. For example, NomOrigin twice plus Feature1 and Feature2 ends the scan
			// before a NomNormal that comes last. A stored object of the wrong type becomes null
			// through `as`.
			foreach (GdtPersistancePair relatedobject in relatedobjects) {
				if (done == 4) break;

				if (relatedobject.Name.CompareTo("NomOrigin") == 0) {
					done++;
					_nomOrigin = relatedobject.NamedObject as SolidWorks.Geometry.GeoPoint;
				} else if (relatedobject.Name.CompareTo("NomNormal") == 0) {
					done++;
					_nomNormal = relatedobject.NamedObject as SolidWorks.Geometry.GeoUnitVector;
				} else if (relatedobject.Name.CompareTo("Feature1") == 0) {
					done++;
					_feature1 = relatedobject.NamedObject as GdtAppliedFeature;
				} else if (relatedobject.Name.CompareTo("Feature2") == 0) {
					done++;
					_feature2 = relatedobject.NamedObject as GdtAppliedFeature;
				}
			}
			return true;
		}
		
		private double _nomLength ;
		private SolidWorks.Geometry.GeoUnitVector _nomNormal;
		private SolidWorks.Geometry.GeoPoint _nomOrigin;
		private bool _thruPoint;
		private GdtAppliedFeature _feature1;
		private GdtAppliedFeature _feature2;
		private static int _version = 1;
	}
}
