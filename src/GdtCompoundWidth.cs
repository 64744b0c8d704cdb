using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	// Size Features *********************************************************
			
	//! Obtains information about compound with geometry-size features.
	[ComVisible(true),
	Guid("71214FF6-B868-4152-A258-B3565DD056A3")]

	public class GdtCompoundWidth:GdtFeature, IGdtCompoundWidth
	{
		/// \cond SHOW_SERVER
		public GdtCompoundWidth()
		{
		}

		private static int _version = 1;
		/// \endcond	

		//! Is the compound slot's features are internal features or external features    
		/*! \return
			true - Compound slot's features are internal features; Compound slot of two planes/boundaries. The plane features are facing each other.
			false - Compound slot's features are external features; Compound slot of two external features. The plane features are facing away.
		*/
		[ComVisible(true)]
		public bool IsInner
		{
			get { return _isInner;  }
		}

		//! Gets the evaluation technique used to compute the compoung slot attributes.
		/*!	\return
				Compound slot evaluation technique. Value of GdtCompoundWidthEvalTech.
		*/
		[ComVisible(true)]
		public GdtCompoundWidthEvalTech DesiredComputationTechnique
		{
			get { return _desiredComputationTechinque; }
		}

		//! Gets the actual nominal length of a compound slot

		/*! \image html nominallength_trans.jpg "Actual nominal length"

			\return
			The value of the actual nominal length of the compound slot.
		*/
		[ComVisible(true)]
		public double NomLength
		{
			get { return _nomLength; }
		}

		//! Gets the distance between the planar reference features (compound slot)

		/*! \image html size_tol_types_compoundwidth_2_trans.jpg "Width for ID composite"
			\return
			The value of Distance.
		*/
		[ComVisible(true)]
		public double NomHeight
		{
			get { return _nomHeight; }
		}

		//! Gets the nominal compound slot
		/*! 
			\return
				The nominal compound slot.
		*/
		[ComVisible(true)]
		public GeoOpenSlot GetNomCompoundWidth()
		{
			return _nomSlot;
		}

		//! Gets the nominal longitude
		/*! 
			\return
				The nominal longitude.
		*/
		[ComVisible(true)]
		public GeoUnitVector GetNomLongitude()
		{
			return _nomLongitude;
		}

		//! Gets the nominal origin point
		/*! 
			\return
				The nominal origin point.
		*/
		[ComVisible(true)]
		public GeoPoint GetNomOrigin()
		{
			return _nomOrigin;
		}

		// Applied Features ************************************************
		
		//! Planar feature defining the slot
		/*!	\return
				First plane feature defining the compound slot
		*/
		[ComVisible(true)]
		public GdtPlane GetPlaneFeature1()
		{
			return _planeFeature1;
		}

		//! Planar feature defining the slot
		/*!	\return
				Second plane feature defining the compound slot
		*/
		[ComVisible(true)]
		public GdtPlane GetPlaneFeature2()
		{
			return _planeFeature2;
		}

		
		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			// Only version 1 is accepted; any other stored version throws rather than returning
			// false, so callers must be ready to catch an exception as well as handle a false
			// result.
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCompoundWidth"));
			// The base class restores its own fields first from the same collections; if it fails,
			// this object's fields are left untouched at their defaults.
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;
			
			int count = 0, speclevel = 0;
			// The scan stops once three recognised names have been counted, so a duplicate name
			// also counts and can end the scan early; a later duplicate of a name already read is
			// then ignored.
			for(int i = 0; count < 3 && i < integers.Count; i++)
			{
				GdtPersistancePair item = integers[i];
				if(item.Name.CompareTo("IsInner")==0)
				{
					count++;
					// Any nonzero stored integer reads as true; if the name is absent the field
					// keeps its default of true.
					_isInner = (((int)item.NamedObject)!=0);
					continue;
				}
				if(item.Name.CompareTo("EvalTech")==0)
				{
					count++;
					_desiredComputationTechinque = (GdtCompoundWidthEvalTech)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("SpecifiedFeats")==0)
				{
					count++;
					// SpecifiedFeats is a bit mask: bit 0 says the first plane feature is stored,
					// bit 1 the second. For example, 3 means both are stored, 2 means only the
					// second.
					speclevel = (int)item.NamedObject;
					continue;
				}
			}

			count = 0;
			for(int i = 0; count < 2 && i < doubles.Count; i++)
			{
				GdtPersistancePair item = doubles[i];
				if(item.Name.CompareTo("NomLength")==0)
				{
					count++;
					_nomLength = (double)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("NomHeight")==0)
				{
					count++;
					_nomHeight = (double)item.NamedObject;
					continue;
				}
			}

			count = 0;
			// Features are read by position, not by name. With a mask of 2, only the second plane
			// is set, and it is read from index 0, because the index advances only for features
			// that are flagged.
			for(int i = 0; features != null && i < 2; i++)
			{
				if((speclevel & (1<<i)) != 0)
				{
					if(i == 0)
					{
						// If fewer features are stored than the mask claims, the missing plane
						// stays null instead of throwing.
						if(count >= features.Count)
							continue;
						GdtPersistancePair item = features[count];
						// "as" yields null if the stored object is not a GdtPlane, so callers of
						// the getters must allow for null.
						_planeFeature1 = item.NamedObject as GdtPlane;
						count++;
					}
					else if(i == 1)
					{
						if(count >= features.Count)
							continue;
						GdtPersistancePair item = features[count];
						_planeFeature2 = item.NamedObject as GdtPlane;
						count++;
					}
				}
			}

			count = 0;
			// Unlike the feature loop, related objects are matched by name, so their order in the
			// collection does not matter.
			for(int i = 0; count < 3 && i < relatedobjects.Count; i++)
			{
				GdtPersistancePair item = relatedobjects[i];
				if(item.Name.CompareTo("NomCompoundWidth")==0)
				{
					count++;
					_nomSlot = item.NamedObject as GeoOpenSlot;
					continue;
				}
				if(item.Name.CompareTo("NomLongitude")==0)
				{
					count++;
					_nomLongitude = item.NamedObject as GeoUnitVector;
					continue;
				}
				if(item.Name.CompareTo("NomOrigin")==0)
				{
					count++;
					_nomOrigin = item.NamedObject as GeoPoint;
					continue;
				}
			}
			return true;
		}
		/// \endcond

			
		/// \cond SHOW_SERVER
		private	bool				_isInner = true;		
		
		private double 				_nomLength;
		private double				_nomHeight;
		
		private GeoOpenSlot			_nomSlot;
		private GeoUnitVector		_nomLongitude;
		private GeoPoint			_nomOrigin;

		private GdtCompoundWidthEvalTech _desiredComputationTechinque;

		private GdtPlane _planeFeature1;
		private GdtPlane _planeFeature2;
		/// \endcond

	}
}
