/*
 * Keeps an offset plane's nominal length and width, longitude, origin, evaluation technique and
 * sub-feature collection, which LoadObject loads and the getters return. After the version check
 * and the base plane load, the method reads one integer, two doubles and three related objects by
 * name. Each scan ends once its count of matches is met or its collection runs out. Absent names
 * leave fields at zero, the enum default or null.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("E157E247-8BF1-4b70-89F3-83FEC59A2840")]
	[ComVisible(true)]
	public class GdtOffsetPlane : GdtSimplePlane, IGdtOffsetPlane
	{
		private double			_nomLength;
		private double			_nomWidth;
		private	GeoUnitVector	_nomLongitude;
		private GeoPoint		_nomOrigin;
		private GdtOffsetPlaneEvalTech	_desiredComputationTechinque;
		private GdtAppliedFeatureCollection	_subFeatures;

		public GdtOffsetPlane()
		{

		}

		#region IGdtOffsetPlane Members

		[ComVisible(true)]
		public GdtOffsetPlaneEvalTech DesiredComputationTechnique
		{
			get
			{
				return _desiredComputationTechinque;
			}
		}

		[ComVisible(true)]
		public double NomLength
		{
			get
			{
				return _nomLength;
			}
		}

		[ComVisible(true)]
		public double NomWidth
		{
			get
			{
				return _nomWidth;
			}
		}

		[ComVisible(true)]
		public GeoUnitVector GetNomLongitude()
		{
			return _nomLongitude;
		}

		[ComVisible(true)]
		public GeoPoint GetNomOrigin()
		{
			return _nomOrigin;
		}

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			// The check comes before the base load, so a wrong version throws without changing any
			// state.
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtOffsetPlane");
			}

			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}

			// Integers
			int numFound = 0;
			for (int i=0; ((numFound < 1) && (i < integers.Count)); ++i)
			{
				GdtPersistancePair pair = integers[i];
				 if (pair.Name.CompareTo("EvalTech") == 0)
				{
					++numFound;
					_desiredComputationTechinque = (GdtOffsetPlaneEvalTech)pair.NamedObject;
				}
			}
			// Doubles
			numFound = 0;
			// NomLength and NomWidth must be boxed doubles. Any other boxed type, even an int,
			// throws when unboxed.
			for (int i=0; ((numFound < 2) && (i < doubles.Count)); ++i)
			{
				GdtPersistancePair pair = doubles[i];
				if (pair.Name.CompareTo("NomLength") == 0)
				{
					++numFound;
					_nomLength = (double)pair.NamedObject;
				}
				else if (pair.Name.CompareTo("NomWidth") == 0)
				{
					++numFound;
					_nomWidth = (double)pair.NamedObject;
				}
			}

			// Related objects
			numFound = 0;
			// A repeated name counts as another match and overwrites the earlier value. Duplicates
			// can therefore end the scan before a name listed later is read.
			for (int i=0; ((numFound < 3) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("NomLongitude") == 0)
				{
					++numFound;
					_nomLongitude = pair.NamedObject as GeoUnitVector;
				}
				else if (pair.Name.CompareTo("NomOrigin") == 0)
				{
					++numFound;
					_nomOrigin = pair.NamedObject as GeoPoint;
				}
				else if (pair.Name.CompareTo("SubFeatures") == 0)
				{
					++numFound;
					_subFeatures = pair.NamedObject as GdtAppliedFeatureCollection;
				}
			}

			return true;
		}


		#endregion

		#region IGdtSubFeatures Members

		[ComVisible(true)]
		public GdtAppliedFeatureCollection GetSubFeatures()
		{
			// Returns the stored collection reference, or null if none was loaded.
			return _subFeatures;
		}

		#endregion

		private static int _version = 1;
	}
}
