/*
 * Loads a notch's inner flag, evaluation technique, nominal bottom plane and up to two reference
 * features, then serves them through getters. After the version check and the base load, the
 * integer scan must run first, because its SpecifiedFeats value decides how the first two entries
 * of the features collection are assigned. The bottom plane comes from a name-keyed related-object
 * pair.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("A2F62A99-E230-44b1-B2EA-F7EBD83343CF")]
	[ComVisible(true)]
	public class GdtNotch : GdtSimpleNotch, IGdtNotch
	{
		/// <summary>
		/// Starts true, so a notch with no IsInner pair counts as inner.
		/// </summary>
		private bool			_isInner = true;
		private GdtFeature		_topReferenceFeature;
		private GdtFeature		_openSideReferenceFeature;
		private GeoPlane		_nomBottom;
		private GdtNotchEvalTech	_desiredComputationTechinque;

		public GdtNotch()
		{
		}

		#region IGdtNotch Members

		[ComVisible(true)]
		public bool IsInner
		{
			get
			{
				return _isInner;
			}
		}

		[ComVisible(true)]
		public GdtNotchEvalTech DesiredComputationTechnique
		{
			get
			{
				return _desiredComputationTechinque;
			}
		}

		[ComVisible(true)]
		public GdtFeature GetTopReferenceFeature()
		{
			return _topReferenceFeature;
		}

		[ComVisible(true)]
		public GdtFeature GetOpenSideReferenceFeature()
		{
			return _openSideReferenceFeature;
		}
		
		[ComVisible(true)]
		public GeoPlane GetNomBottom()
		{
			return _nomBottom;
		}

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtNotch");
			}

			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}

			// Integers
			int numFound = 0;
			// Stays 0 when no SpecifiedFeats pair exists, and in that case neither reference
			// feature is assigned.
			int numSpecifiedFeats = 0;
			for (int i=0; ((numFound < 3) && (i < integers.Count)); ++i)
			{
				GdtPersistancePair pair = integers[i];
				if (pair.Name.CompareTo("IsInner") == 0)
				{
					++numFound;
					_isInner = (((int)pair.NamedObject != 0) ? true : false);
				}
				else if (pair.Name.CompareTo("EvalTech") == 0)
				{
					++numFound;
					_desiredComputationTechinque = (GdtNotchEvalTech)pair.NamedObject;
				}
				else if (pair.Name.CompareTo("SpecifiedFeats") == 0)
				{
					++numFound;
					numSpecifiedFeats = (int)pair.NamedObject;
				}
			}

			// Related features
			numFound = 0;
			// Features are taken by position, not by name. With SpecifiedFeats 1 the first entry
			// is the top feature, and with 2 it is the open-side feature. With 3 the first entry
			// is the top feature and the second is the open side. Any other value leaves both
			// null.
			for (int i=0; ((i < 2) && (i < features.Count)); ++i)
			{
				GdtPersistancePair pair = features[i];
				++numFound;
				if (i == 0)
				{
					// first feature
					if (numSpecifiedFeats == 1 || numSpecifiedFeats == 3)
						_topReferenceFeature = pair.NamedObject as GdtFeature;
				}
				// && binds tighter than ||, so this reads as (i == 0 and count 2) or (i == 1 and
				// count 3).
				if (i == 0 && numSpecifiedFeats == 2 || i == 1 && numSpecifiedFeats == 3)
				{
					_openSideReferenceFeature = pair.NamedObject as GdtFeature;
				}
				
			}

			// Related objects
			numFound = 0;
			for (int i=0; ((numFound < 1) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("NomBottom") == 0)
				{
					++numFound;
					_nomBottom = pair.NamedObject as GeoPlane;
				}
			}

			return true;
		}

		private static int _version = 1;
		#endregion
	}
}
