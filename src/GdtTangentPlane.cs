/*
 * Represents a tangent-plane annotation: a nominal length and height, a longitude direction and
 * origin, the circle and point features it depends on, and a SecondAnswer flag. LoadObject checks
 * the version and runs GdtSimplePlane's loader. It then takes SecondAnswer from the integers,
 * NomLength and NomHeight from the doubles, and the remaining four values from the related
 * objects. The public getters expose those fields unchanged.
 */
namespace SolidWorks.GdtAnalysis
{
	using System;
	using System.Runtime.InteropServices;
	using SolidWorks.Geometry;

	[Guid("AB016B02-7EEE-4e92-8A8F-A29B3E521CD8"), ComVisible(true)]
	public class GdtTangentPlane : GdtSimplePlane, IGdtTangentPlane
	{
		public GdtTangentPlane()
		{
		}

		[ComVisible(true)]
		public double NomLength {
			get {
				return _nomLength;
			}
		}
		[ComVisible(true)]
		public double NomHeight {
			get {
				return _nomHeight;
			}
		}

		[ComVisible(true)]
		public SolidWorks.Geometry.GeoUnitVector GetNomLongitude() {
			return _nomLongitude;
		}

		[ComVisible(true)]
		public SolidWorks.Geometry.GeoPoint GetNomOrigin() {
			return _nomOrigin;
		}


		[ComVisible(true)]
		public GdtAppliedFeature GetCircleFeature() {
			return _circleFeature;
		}

		[ComVisible(true)]
		public GdtAppliedFeature GetPointFeature() {
			return _pointFeature;
		}

		[ComVisible(true)]
		public bool SecondAnswer {
			get {
				return _secondAnswer;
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
			// As in the other loaders here, any version but 1 throws.
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtTangentPlane"));
			}
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair pair in integers) {
				// The loop stops after the first SecondAnswer pair. Any nonzero value means true,
				// so a stored 2 gives the same result as 1.
				if (done == 1) break;

				if (pair.Name.CompareTo("SecondAnswer") == 0) {
					done++;
					_secondAnswer = (int)pair.NamedObject != 0 ? true : false;
				}
			}

			done = 0;
			foreach (GdtPersistancePair pair in doubles) {
				// The loop ends after two matches: NomLength and NomHeight once each, or one of
				// them twice, in which case the other keeps 0.0.
				if (done == 2) break;

				if (pair.Name.CompareTo("NomLength") == 0) {
					done++;
					_nomLength = (double)pair.NamedObject;
				} else if (pair.Name.CompareTo("NomHeight") == 0) {
					done++;
					_nomHeight = (double)pair.NamedObject;
				}
			}

			done = 0;
			foreach (GdtPersistancePair relatedobject in relatedobjects) {
				// Four names allow four matches. An absent or mistyped related object leaves its
				// field null, so GetCircleFeature or GetPointFeature can return null.
				if (done == 4) break;

				if (relatedobject.Name.CompareTo("NomLongitude") == 0) {
					done++;
					_nomLongitude = relatedobject.NamedObject as GeoUnitVector;
				} else if (relatedobject.Name.CompareTo("NomOrigin") == 0) {
					done++;
					_nomOrigin = relatedobject.NamedObject as GeoPoint;
				} else if (relatedobject.Name.CompareTo("CircleFeature") == 0) {
					done++;
					_circleFeature = relatedobject.NamedObject as GdtAppliedFeature;
				} else if (relatedobject.Name.CompareTo("PointFeature") == 0) {
					done++;
					_pointFeature = relatedobject.NamedObject as GdtAppliedFeature;
				}
			}
			return true;
		}

		private double _nomLength ;
		private double _nomHeight ;
		private SolidWorks.Geometry.GeoUnitVector _nomLongitude;
		private SolidWorks.Geometry.GeoPoint _nomOrigin;
		private GdtAppliedFeature _circleFeature;
		private GdtAppliedFeature _pointFeature;
		private bool _secondAnswer;
		private static int _version = 1;
	}
}
