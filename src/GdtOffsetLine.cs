/*
 * Holds an offset line's nominal length, normal, origin, evaluation technique and sub-feature
 * collection, which only LoadObject sets and the getters expose, including GetSubFeatures.
 * LoadObject rejects any version but 1, lets the base line load first and stops if that reports
 * false. It then fills the fields from name-keyed integer, double and related-object scans. Each
 * scan stops early once its expected count of matches is reached.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("4E052691-397A-4912-A378-C2B99ABCB43F")]
	[ComVisible(true)]
	public class GdtOffsetLine : GdtSimpleLine, IGdtOffsetLine
	{
		private double			_nomLength;
		private	GeoUnitVector	_nomNormal;
		private GeoPoint		_nomOrigin;
		private GdtOffsetLineEvalTech	_desiredComputationTechinque;
		/// <summary>
		/// Stays null until a SubFeatures pair of the matching type is loaded, so GetSubFeatures
		/// can return null.
		/// </summary>
		private GdtAppliedFeatureCollection	_subFeatures;

		public GdtOffsetLine()
		{
		}

		#region IGdtOffsetLine Members

		[ComVisible(true)]
		public double NomLength
		{
			get
			{
				return _nomLength;
			}
		}

		[ComVisible(true)]
		public GdtOffsetLineEvalTech DesiredComputationTechnique
		{
			get
			{
				return _desiredComputationTechinque;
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

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtOffsetLine");
			}

			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}

			// Integers
			int numFound = 0;
			// Only EvalTech is sought, so the scan ends at its first match. Without one, the
			// technique keeps the enum's default zero value.
			for (int i=0; ((numFound < 1) && (i < integers.Count)); ++i)
			{
				GdtPersistancePair pair = integers[i];
				 if (pair.Name.CompareTo("EvalTech") == 0)
				{
					++numFound;
					_desiredComputationTechinque = (GdtOffsetLineEvalTech)pair.NamedObject;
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
			// Three names are sought. A field stays null if its name is absent, and becomes null
			// if its pair holds an object of a different type.
			for (int i=0; ((numFound < 3) && (i < relatedobjects.Count)); ++i)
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
			return _subFeatures;
		}

		#endregion

		private static int _version = 1;
	}
}
