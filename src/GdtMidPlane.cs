/*
 * Carries a mid plane's nominal length and width, longitude vector, origin, two applied features
 * and a maximum-angle flag, all set only by LoadObject and read through getters. Loading validates
 * the version, runs the base plane load and stops if that returns false. Three name-keyed scans
 * then fill the fields from the integer, double and related-object collections. Fields whose names
 * are missing keep zero, false or null.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("8B7630C3-CEB9-4834-AE30-DE369A5F33B0")]
	[ComVisible(true)]
	public class GdtMidPlane : GdtSimplePlane, IGdtMidPlane
	{
		private double			_nomLength;
		private double			_nomWidth;
		private	GeoUnitVector	_nomLongitude;
		private GeoPoint		_nomOrigin;
		private GdtAppliedFeature	_feature1;
		private GdtAppliedFeature	_feature2;

		private bool _maximumAngle;

		public GdtMidPlane()
		{
		}

		#region IGdtMidPlane Members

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

		[ComVisible(true)]
		public GdtAppliedFeature GetFeature1()
		{
			return _feature1;
		}

		[ComVisible(true)]
		public GdtAppliedFeature GetFeature2()
		{
			return _feature2;
		}

		[ComVisible(true)]
		public bool MaximumAngle
		{
			get
			{
				return _maximumAngle;
			}
		}

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtMidPlane");
			}

			// Base data loads before the derived fields. A false result returns at once and leaves
			// the fields below unset.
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
				if (pair.Name.CompareTo("MaximumAngle") == 0)
				{
					++numFound;
					// Any nonzero integer maps to true. The pair must hold a boxed int.
					_maximumAngle = (((int)pair.NamedObject != 0) ? true : false);
				}
			}

			// Doubles
			numFound = 0;
			// Two names are sought, so the loop runs until both have matched or the collection
			// ends. Each value must be a boxed double, or the unbox throws.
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
			// The as casts give null instead of throwing when a pair holds an object of another
			// type, so callers of the getters must allow for null.
			for (int i=0; ((numFound < 4) && (i < relatedobjects.Count)); ++i)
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
				else if (pair.Name.CompareTo("Feature1") == 0)
				{
					++numFound;
					_feature1 = pair.NamedObject as GdtAppliedFeature;
				}
				else if (pair.Name.CompareTo("Feature2") == 0)
				{
					++numFound;
					_feature2 = pair.NamedObject as GdtAppliedFeature;
				}
			}

			return true;
		}

		private static int _version = 1;
		#endregion
	}
}
