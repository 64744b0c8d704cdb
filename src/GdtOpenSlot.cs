/*
 * Describes an open slot by its inner flag, evaluation technique, nominal length and height,
 * nominal slot geometry, longitude and origin, all set by LoadObject and read through getters.
 * LoadObject accepts only version 1 and runs the base feature load. It then reads two integers,
 * two doubles and three related objects by name. Each scan stops once its expected number of
 * matches is counted or its collection ends, and missing names leave the defaults in place.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("2D9270D1-931B-4e6d-A404-990836E1F7CE")]
	[ComVisible(true)]
	public class GdtOpenSlot : GdtFeature, IGdtOpenSlot
	{
		/// <summary>
		/// Defaults to true, so the slot is treated as inner when no IsInner pair is loaded.
		/// </summary>
		private bool			_isInner = true;
		private double			_nomLength;
		private double			_nomHeight;
		private GeoOpenSlot		_nomSlot;
		private GeoUnitVector	_nomLongitude;
		private GeoPoint		_nomOrigin;
		private GdtOpenSlotEvalTech	_desiredComputationTechinque;

		public GdtOpenSlot()
		{
		}
		#region IGdtOpenSlot Members

		[ComVisible(true)]
		public bool IsInner
		{
			get
			{
				return _isInner;
			}
		}

		[ComVisible(true)]
		public GdtOpenSlotEvalTech DesiredComputationTechnique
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
		public double NomHeight
		{
			get
			{
				return _nomHeight;
			}
		}

		[ComVisible(true)]
		public GeoOpenSlot GetNomOpenSlot()
		{
			return _nomSlot;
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
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtOpenSlot");
			}

			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}
			// Integers
			int numFound = 0;
			for (int i=0; ((numFound < 2) && (i < integers.Count)); ++i)
			{
				GdtPersistancePair pair = integers[i];
				if (pair.Name.CompareTo("IsInner") == 0)
				{
					++numFound;
					// The pair must hold a boxed int. Zero gives false, and any other value, such
					// as -1, gives true.
					_isInner = (((int)pair.NamedObject != 0) ? true : false);
				}
				else if (pair.Name.CompareTo("EvalTech") == 0)
				{
					++numFound;
					_desiredComputationTechinque = (GdtOpenSlotEvalTech)pair.NamedObject;
				}
			}

			// Doubles
			numFound = 0;
			// Both values must be boxed doubles, or the unbox throws. An absent name leaves its
			// dimension at 0.
			for (int i=0; ((numFound < 2) && (i < doubles.Count)); ++i)
			{
				GdtPersistancePair pair = doubles[i];
				if (pair.Name.CompareTo("NomLength") == 0)
				{
					++numFound;
					_nomLength = (double)pair.NamedObject;
				}
				else if (pair.Name.CompareTo("NomHeight") == 0)
				{
					++numFound;
					_nomHeight = (double)pair.NamedObject;
				}
			}

			// Related objects
			numFound = 0;
			// The related objects are cast with as, so a wrong type yields null rather than an
			// exception. GetNomOpenSlot, GetNomLongitude or GetNomOrigin may therefore return
			// null.
			for (int i=0; ((numFound < 3) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("NomOpenSlot") == 0)
				{
					++numFound;
					_nomSlot = pair.NamedObject as GeoOpenSlot;
				}
				else if (pair.Name.CompareTo("NomLongitude") == 0)
				{
					++numFound;
					_nomLongitude = pair.NamedObject as GeoUnitVector;
				}
				else if (pair.Name.CompareTo("NomOrigin") == 0)
				{
					++numFound;
					_nomOrigin = pair.NamedObject as GeoPoint;
				}
			}

			return true;
		}

		private static int _version = 1;
		#endregion
	}
}
