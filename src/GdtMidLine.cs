/*
 * Holds a mid line's nominal length, normal, origin, two applied features and a maximum-angle
 * flag, which only LoadObject sets and the getters read back. LoadObject checks the version and
 * lets the base classes load first. It then scans the integer, double and related-object pair
 * collections by name. Any name that is absent leaves its field at its default of zero, false or
 * null.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("0103D176-A03C-4961-9B6E-F7A6BF89F774")]
	[ComVisible(true)]
	public class GdtMidLine : GdtSimpleLine, IGdtMidLine
	{
		private double			_nomLength;
		private	GeoUnitVector	_nomNormal;
		private GeoPoint		_nomOrigin;
		private GdtAppliedFeature	_feature1;
		private GdtAppliedFeature	_feature2;

		private bool _maximumAngle;

		public GdtMidLine()
		{
		}

		#region IGdtMidLine Members

		[ComVisible(true)]
		public double NomLength
		{
			get
			{
				return _nomLength;
			}
		}

		[ComVisible(true)]
		public GeoUnitVector GetNomNormal()
		{
			return _nomNormal;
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
			// The version must equal 1 exactly. A mismatch throws before any base or derived field
			// is touched.
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtMidLine");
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
				if (pair.Name.CompareTo("MaximumAngle") == 0)
				{
					++numFound;
					// The stored integer is unboxed, so a boxed value of any other type throws.
					// Any nonzero value, such as 2, reads as true.
					_maximumAngle = (((int)pair.NamedObject != 0) ? true : false);
				}
			}

			// Doubles
			numFound = 0;
			for (int i=0; ((numFound < 1) && (i < doubles.Count)); ++i)
			{
				GdtPersistancePair pair = doubles[i];
				if (pair.Name.CompareTo("NomLength") == 0)
				{
					++numFound;
					_nomLength = (double)pair.NamedObject;
				}
			}

			// Related objects
			numFound = 0;
			// The scan ends after four matches or at the end of the collection. Matches are
			// counted rather than distinct names, so a repeated name also counts toward the four,
			// and its later value replaces the earlier one.
			for (int i=0; ((numFound < 4) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("NomOrigin") == 0)
				{
					++numFound;
					_nomOrigin = pair.NamedObject as GeoPoint;
				}
				else if (pair.Name.CompareTo("NomNormal") == 0)
				{
					++numFound;
					_nomNormal = pair.NamedObject as GeoUnitVector;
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
