using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	// Size Features *********************************************************
	
	//! Obtains information about a cone with geometry-size features.
	[ComVisible(true),
	Guid("6180CF2D-5A19-4b3e-8686-C6398D175B36")]

	public class GdtCone:GdtSimpleCone, IGdtCone
	{
		/// \cond SHOW_SERVER
		public GdtCone()
		{
		}

		private static int _version = 1;
		/// \endcond	

		//! If it is a cone or hole, returns yes if it is inner.
		/*! \return
			true - The cone's features are internal features.
			false - The cone's features are external features.
		*/
		[ComVisible(true)]
		public bool IsInner
		{
			get { return _isInner;  }
		}

		//! Gets the evaluation technique used to compute the cone attributes.
		/*!	\return
				Cone evaluation technique. Value of GdtConeEvalTech.
		*/
		[ComVisible(true)]
		public GdtConeEvalTech DesiredComputationTechnique
		{
			get { return _desiredComputationTechinque; }
		}

		//! Whether the center line of the cone is extrapolated or not.
		/*! \return
			true - Cone axis is extrapolated.
			false - Cone axis is not extrapolated.
		*/
		[ComVisible(true)]
		public bool IsAxisExtrapolated
		{
			get { return _isAxisExtrapolated; }
		}

		//! Gets the nominal big circle plane
		/*! 
			\return
				The nominal big circle plane.
		*/
		[ComVisible(true)]
		public GeoPlane GetNomTop()
		{
			return _nomTop;
		}

		//! Gets the nominal small circle plane
		/*! 
			\return
				The nominal small circle plane.
		*/
		[ComVisible(true)]
		public GeoPlane GetNomBottom()
		{
			return _nomBottom;
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			// Only version 1 is accepted; any other version throws.
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCone"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;
			
			int count = 0;
			// The scan ends after three recognised names; a duplicate name counts, so a later name
			// in the collection may then go unread.
			for(int i = 0; count < 3 && i < integers.Count; i++)
			{
				GdtPersistancePair item = integers[i];
				if(item.Name.CompareTo("IsInner")==0)
				{
					count++;
					// Defaults to true when absent; any nonzero value reads as true.
					_isInner = (((int)item.NamedObject)!=0);
					continue;
				}
				if(item.Name.CompareTo("EvalTech")==0)
				{
					count++;
					_desiredComputationTechinque = (GdtConeEvalTech)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("IsAxisExtrapolated")==0)
				{
					count++;
					_isAxisExtrapolated = (((int)item.NamedObject)!=0);
					continue;
				}								
			}

			count = 0;			
			for(int i = 0; count < 2 && i < relatedobjects.Count; i++)
			{
				GdtPersistancePair item = relatedobjects[i];
				if(item.Name.CompareTo("NomTop")==0)
				{
					count++;
					// A missing entry, or an object that is not a GeoPlane, leaves the plane null.
					_nomTop = item.NamedObject as GeoPlane;
					continue;
				}
				if(item.Name.CompareTo("NomBottom")==0)
				{
					count++;
					_nomBottom = item.NamedObject as GeoPlane;
					continue;
				}
			}
			return true;
		}
		/// \endcond
			
		/// \cond SHOW_SERVER
		private	bool				_isInner = true;		
		
		private bool				_isAxisExtrapolated;				
		private GeoPlane			_nomTop;
		private GeoPlane			_nomBottom;
		
		private GdtConeEvalTech		_desiredComputationTechinque;
		/// \endcond
	}

	/// \cond SHOW_APPLIEDTOLS		
	// Applied Tolerances *************************************************************
			
	//! Obtains information about a cone angle tolerance.

	/*! This GD&T symbol defines the radial deviation of points on the target surface from their true profile-the 
	primary form of the target surface must lie between two profiles (distance apart equal to the tolerance) at the 
	basic dimensions (angle) that includes center line of the cone.
	*/
	[ComVisible(true),
	Guid("2ECE873B-417E-4e69-811E-E6571F09F4FF")]

	public class GdtConeAngle:GdtDimensionTolerance, IGdtConeAngle
	{
		/// \cond SHOW_SERVER
		public GdtConeAngle()
		{
		}


		private static int _version = 1;
		/// \endcond

		//! Cone angle tolerance

		/*!	\fn public double Tolerance

			    \image html diXpert_ConicalTaper.jpg "Conical taper tolerance for a workpiece"
			
				A diXpert analysis determines the conical tapers, using three diXpert symbols as above.

				\return
					The composite tolerance factor.
		*/

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			// This class stores no fields of its own; loading only checks the version and then
			// defers to the base class.
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtConeAngle"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;
			return true;
		}
		/// \endcond	
	}
	
	// Size Features *********************************************************			
	//! Obtains information about a cone circle used in diXpert analysis, includes composite.
	/*!	For cone radial runout, the composite features diXpert identifies are cone circles with center line cones listed as
		datums. The cone circle specifies a cone diameter (simple, not with circular diameter of sphere as in other symbols) along 
		the center line of the cone at different distances from the origin.
	*/
	[ComVisible(true),
	Guid("45B48C21-93D8-4667-8886-174AD7E60424")]

	public class GdtConeCircle:GdtSimpleCircle, IGdtConeCircle
	{
		/// \cond SHOW_SERVER
		public GdtConeCircle()
		{
		}

		private static int _version = 1;
		/// \endcond	

		//! Returns the applied feature that defines the cone.
		/*! \return
			Cone applied feature.
		*/
		[ComVisible(true)]
		public GdtSimpleCone GetConeFeature()
		{
			return _coneFeature;
		}

		//! Gets the cone circle type, either frustum or full circle.
		/*!	\return 
				The cone circle type. Value of GdtConeCircleType.
		*/
		[ComVisible(true)]
		public GdtConeCircleType Type
		{
			get { return _type; }
		}

		//! To get the diameter of cone circle in a cone for computing the composite text.

		/*!	A diXpert computation looks along a cone for cone circles at different positions, which are used 
			to obtain a composite value for the entire cone. 

			\image html diXpert_conecircle.jpg "Determining the diameter of a cone circle"
			\return
				Value of Diameter.			
		*/
		[ComVisible(true)]
		public double Diameter
		{
			get { return _diameter; } 
		}


		//! To get the distance in a cone where the cone circle occurs.
		/*!	\image html diXpert_conecircle.jpg "Determining the diameter of a cone circle"
			\return
				Value of Distance.
		*/
		[ComVisible(true)]
		public double Distance
		{
			get { return _distance; }
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtConeCircle"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// Only the first entry named Type is used.
			for(int i = 0; count < 1 && i < integers.Count; i++)
			{
				GdtPersistancePair item = integers[i];
				if(item.Name.CompareTo("Type")==0)
				{
					count++;
					_type = (GdtConeCircleType)item.NamedObject;
					continue;
				}
			}
			count = 0;
			for(int i = 0; count < 2 && i < doubles.Count; i++)
			{
				GdtPersistancePair item = doubles[i];
				if(item.Name.CompareTo("Diameter")==0)
				{
					count++;
					_diameter = (double)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("Distance")==0)
				{
					count++;
					_distance = (double)item.NamedObject;
					continue;
				}
			}
			count = 0;
			// Takes whatever object sits at index 0 of features, without checking its name. If
			// that object is not a GdtSimpleCone, the cone feature is null. Unlike the
			// compound-width loader, this line assumes features is not null.
			for(int i = 0; count < 1 && i < features.Count; i++)
			{
				GdtPersistancePair item = features[i];
				count++;
				_coneFeature = item.NamedObject as GdtSimpleCone;
			}

			return true;
		}
		/// \endcond
			
		/// \cond SHOW_SERVER
		private GdtSimpleCone 	_coneFeature;
		private GdtConeCircleType _type;
		private double 			_distance;
		private double			_diameter;
		/// \endcond	
	}

	//! This object is used for geometric external points, which can be used to define a point in a compound GD&T symbol.
	/*!	This GDT feature type is constructed as a "corner-point" from three planar external features.
	*/
	[ComVisible(true),
	Guid("DF173DBE-250A-48dd-90A5-0E7F858EBF2D")]

	public class GdtCornerPoint:GdtSimplePoint, IGdtCornerPoint
	{
		/// \cond SHOW_SERVER
		public GdtCornerPoint()
		{
		}

		private static int _version = 1;
		/// \endcond	

		//! Returns the first planar applied feature.
		/*!	Returns the first planar applied feature.
		
			\return
				The first planar applied feature
		*/
		[ComVisible(true)]
		public GdtAppliedFeature GetPlaneFeature1()
		{
			return _planeFeature1;
		}

		//! Returns the second planar applied feature.
		/*!	
		
			\return
				The second planar applied feature
		*/
		[ComVisible(true)]
		public GdtAppliedFeature GetPlaneFeature2()
		{
			return _planeFeature2;
		}

		//! Returns the third planar applied feature.
		/*!	
		
			\return
				The third planar applied feature
		*/
		[ComVisible(true)]
		public GdtAppliedFeature GetPlaneFeature3()
		{
			return _planeFeature3;
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCornerPoint"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// Matched by name, so Feature1 to Feature3 may appear in any order; any that are
			// missing stay null.
			for(int i = 0; count < 3 && i < relatedobjects.Count; i++)
			{
				GdtPersistancePair item = relatedobjects[i];
				if(item.Name.CompareTo("Feature1")==0)
				{
					count++;
					_planeFeature1 = item.NamedObject as GdtAppliedFeature;
					continue;
				}
				if(item.Name.CompareTo("Feature2")==0)
				{
					count++;
					_planeFeature2 = item.NamedObject as GdtAppliedFeature;
					continue;
				}
				if(item.Name.CompareTo("Feature3")==0)
				{
					count++;
					_planeFeature3 = item.NamedObject as GdtAppliedFeature;
					continue;
				}
			}
			return true;
		}
		/// \endcond
		
		/// \cond SHOW_SERVER
		private	GdtAppliedFeature 	_planeFeature1;		
		private	GdtAppliedFeature 	_planeFeature2;		
		private	GdtAppliedFeature 	_planeFeature3;		
		/// \endcond	
	}

	//! Obtains information about a corner tolerance.
	/*!	A corner tolerance specifies a zone between two parallel planes (to the x, y, or z axis) and passing through a given point within which the center of the axis of inspected holes must lie.
	*/
	[ComVisible(true),
	Guid("93D4D2DE-D4A6-45c1-96FA-F4EAD40B31E7")]

	public class GdtCorTol:GdtDimensionTolerance, IGdtCorTol
	{
		/// \cond SHOW_SERVER
		public GdtCorTol()
		{
		}


		private static int _version = 1;
		/// \endcond

		//! Defines the different types of corner tolerances.
		[ComVisible(true),
		Guid("9ECC3DDD-C40C-478e-8063-D8566287AD3F")]
		public enum GdtCorTolDirection
		{
			//! Corner tolerance between planes to the x axis
			XAxis,	
			//! Corner tolerance between planes to the y axis
			YAxis,	
			//! Corner tolerance between planes to the z axis
			ZAxis
		}
		
		//! Tolerance Direction

		/*! \image html opcor.jpg "Corner tolerance for origin point"
		\return
			The corner tolerance direction. Value of GdtCorTolDirection.
		*/
		[ComVisible(true)]
		public GdtCorTolDirection Direction
		{
			get { return _direction; } 
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCorTol"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			for(int i = 0; count < 1 && i < integers.Count; i++)
			{
				GdtPersistancePair item = integers[i];
				if(item.Name.CompareTo("Direction")==0)
				{
					count++;
					// The stored integer is cast to the enum without a range check, so a value
					// outside 0 to 2 becomes an unnamed Direction.
					_direction = (GdtCorTolDirection)item.NamedObject;
					continue;
				}
			}
			return true;
		}
		/// \endcond
				
		/// \cond SHOW_SERVER
		private GdtCorTolDirection		_direction;		
		/// \endcond
	}

	/// \cond SHOW_APPLIEDTOLS
	// Applied Tolerances *************************************************************
		
	//! Obtains information about a counterbore applied tolerance.

	/*! The counterbore leader lines which define counterbores are cross-referenced to instances of the 
	GdtCounterBore class.
	*/
	[ComVisible(true),
	Guid("4C8AC60D-E755-448c-9341-40B60D865374")]

	public class GdtCounterBore:GdtDimensionTolerance, IGdtCounterBore
	{
		/// \cond SHOW_SERVER
		public GdtCounterBore()
		{
		}


		private static int _version = 1;
		/// \endcond

		//! Gets the internal feature being counterbored.

		/*! \image html CounterBoreReferenceFeature.jpg "Reference feature of counterbore"
		 	\return
				The internal feature that is defining the counter dimensions (counterbore, counterdrill, countersink).
		*/
		[ComVisible(true)]
		public GdtFeature ReferenceFeature
		{
			get { return _referenceFeature; } 
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCounterBore"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// Starts at index 1, so features[0] is never read here; the reference feature must be
			// the second entry. With fewer than two entries it stays null.
			for(int i = 1; count < 1 && i < features.Count; i++)
			{
				GdtPersistancePair item = features[i];
				count++;
				_referenceFeature = item.NamedObject as GdtFeature;
			}
			return true;
		}
		/// \endcond
			
		/// \cond SHOW_SERVER
		private GdtFeature		_referenceFeature;
		/// \endcond
	}

	//! Obtains information about a counter sink angle applied tolerance.
	/*! The counter-sink leader lines which define counter-sink angles are cross-referenced to instances of the GdtCounterSinkAngle class.
	*/
	[ComVisible(true),
	Guid("CD19BF93-4616-4460-9FDD-49225E41ECD3")]

	public class GdtCounterSinkAngle:GdtDimensionTolerance, IGdtCounterSinkAngle
	{
		/// \cond SHOW_SERVER
		public GdtCounterSinkAngle()
		{
		}


		private static int _version = 1;
		/// \endcond

		//! Gets the internal feature being countersunk.
	
		/*! \image html countersink.jpg "Reference feature of countersink"

		 	\return
				The internal feature that is defining the counter dimensions.
		*/
		[ComVisible(true)]
		public GdtFeature ReferenceFeature
		{
			get { return _referenceFeature; } 
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCounterSinkAngle"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// Same as the counterbore loader: only features[1] is read, and the field stays null
			// when there are fewer than two entries.
			for(int i = 1; count < 1 && i < features.Count; i++)
			{
				GdtPersistancePair item = features[i];
				count++;
				_referenceFeature = item.NamedObject as GdtFeature;
			}
			return true;
		}
		/// \endcond
			
		/// \cond SHOW_SERVER
		private GdtFeature		_referenceFeature;			
		/// \endcond
	}

	//! Obtains information about a counter sink diameter applied tolerance.

	/*! The counter-sink leader lines which define counter-sink diameters are cross-referenced to instances of the 
	GdtCounterSinkDiameter class.
	*/
	[ComVisible(true),
	Guid("D8A7264A-58FE-4a1c-92A4-C23D72243334")]

	public class GdtCounterSinkDiameter:GdtDimensionTolerance, IGdtCounterSinkDiameter
	{
		/// \cond SHOW_SERVER
		public GdtCounterSinkDiameter()
		{
		}


		private static int _version = 1;
		/// \endcond

		//! Gets the internal feature being countersunk.
	
		/*! \image html countersink.jpg "Reference feature of countersink"

		 	\return
				The internal feature that is defining the counter dimensions.
		*/
		[ComVisible(true)]
		public GdtFeature ReferenceFeature
		{
			get { return _referenceFeature; } 
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCounterSinkDiameter"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// Only features[1] is read, as in the other counter tolerances; the field stays null
			// when there are fewer than two entries.
			for(int i = 1; count < 1 && i < features.Count; i++)
			{
				GdtPersistancePair item = features[i];
				count++;
				_referenceFeature = item.NamedObject as GdtFeature;
			}
			return true;
		}
		/// \endcond
			
		/// \cond SHOW_SERVER
		private GdtFeature		_referenceFeature;
		/// \endcond
	}

	// Contour Features *********************************************************
		
	//! This object is used for geometric curves.
	/*! Curves represent intersections between cylinders and planes. They are used as
		part of complex GDT compounds.
	*/
	[ComVisible(true),
	Guid("F421D112-6254-4245-A9E5-BD041D339BE2")]

	public class GdtCurve:GdtFeature, IGdtCurve
	{
		/// \cond SHOW_SERVER
		public GdtCurve()
		{
		}

		private static int _version = 1;
		/// \endcond

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			// There is no state of its own; only the version check and the base load apply.
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCurve"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;
			return true;
		}
		/// \endcond		
	}

	//! This object is used for geometric curve-points.
	/*!	This roll is derived from GdtSimplePoint because edge points are not true compound features- curve-points are special points constructed from intersecting a line with a curve.
	*/
	[ComVisible(true),
	Guid("7F9A055C-CEB5-4fd4-A891-C88CC4D627CD")]

	public class GdtCurvePoint:GdtSimplePoint, IGdtCurvePoint
	{
		/// \cond SHOW_SERVER
		public GdtCurvePoint()
		{
		}


		private static int _version = 1;
		/// \endcond

		//! Returns the applied first parent feature of the curve point.
		/*! \return
			First parent feature
		*/
		[ComVisible(true)]
		public GdtAppliedFeature GetPointFeature1()
		{
			return _pointFeature1;
		}

		//! Returns the applied second parent feature of the curve point.
		/*! \return
			Second parent feature
		*/
		[ComVisible(true)]
		public GdtAppliedFeature GetPointFeature2()
		{
			return _pointFeature2;
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCurvePoint"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// Matched by name, so order does not matter; a missing parent feature stays null.
			for(int i = 0; count < 2 && i < relatedobjects.Count; i++)
			{
				GdtPersistancePair item = relatedobjects[i];
				if(item.Name.CompareTo("PointFeature1")==0)
				{
					count++;
					_pointFeature1 = item.NamedObject as GdtAppliedFeature;
					continue;
				}
				if(item.Name.CompareTo("PointFeature2")==0)
				{
					count++;
					_pointFeature2 = item.NamedObject as GdtAppliedFeature;
					continue;
				}
			}
			return true;
		}
		/// \endcond
		
		/// \cond SHOW_SERVER
		private	GdtAppliedFeature 	_pointFeature1;		
		private	GdtAppliedFeature 	_pointFeature2;		
		/// \endcond	
	}

	// Size Features *********************************************************
			
	//! Obtains information about a cylinder with geometry-size features.
	[ComVisible(true),
	Guid("C9D13887-69B1-40c1-8A97-1B286C82165E")]

	public class GdtCylinder:GdtSimpleCylinder, IGdtCylinder
	{
		/// \cond SHOW_SERVER
		public GdtCylinder()
		{
		}

		private static int _version = 1;
		/// \endcond	

		//! Whether it is inner or outer
		/*! \return
			true - Cylinder is internal features.
			false - Cylinder is external features.
		*/
		[ComVisible(true)]
		public bool IsInner
		{
			get { return _isInner;  }
		}

		//! Gets the evaluation technique for computing the attributes of a cylinder.
		/*!	\return
				Cylinder evaluation technique. Value of GdtCylinderEvalTech.
		*/
		[ComVisible(true)]
		public GdtCylinderEvalTech DesiredComputationTechnique
		{
			get { return _desiredComputationTechinque; }
		}

		//! Whether the center line of the cylinder is extrapolated or not.
		/*! \return
			true - Cylinder axis is extrapolated. false - Cylinder axis is not extrapolated.
		*/
		[ComVisible(true)]
		public bool IsAxisExtrapolated
		{
			get { return _isAxisExtrapolated; }
		}

		//! Whether the cylinder is threaded ot not
		/*!	\return
				true - The cylinder is threaded. false - The cylinder is not threaded.
		*/
		[ComVisible(true)]
		public bool IsThreaded
		{
			get { return _isThreaded; }
		}

		//! Gets the thread designation, an empty string if not threaded.

		/*!	\return
				Thread designation.
		*/
		[ComVisible(true)]
		public string ThreadDesignation
		{
			get { return _threadDesignation; }
		}

		//! Gets the nominal top circle plane
		/*! 
			\return
				The nominal top circle plane.
		*/
		[ComVisible(true)]
		public GeoPlane GetNomTop()
		{
			return _nomTop;
		}

		//! Gets the nominal bottom circle plane
		/*! 
			\return
				The nominal bottom circle plane.
		*/
		[ComVisible(true)]
		public GeoPlane GetNomBottom()
		{
			return _nomBottom;
		}

		//! The depth of the cylinder threads
		/*! \return
				The thread depth.
		*/
		[ComVisible(true)]
		public double ThreadDepth
		{
			get { return _threadDepth; }
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCylinder"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;
			
			int count = 0;
			// The scan ends after four recognised names, and a duplicate entry counts toward that
			// limit.
			for(int i = 0; count < 4 && i < integers.Count; i++)
			{
				GdtPersistancePair item = integers[i];
				if(item.Name.CompareTo("IsInner")==0)
				{
					count++;
					_isInner = (((int)item.NamedObject)!=0);
					continue;
				}
				if(item.Name.CompareTo("EvalTech")==0)
				{
					count++;
					_desiredComputationTechinque = (GdtCylinderEvalTech)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("IsAxisExtrapolated")==0)
				{
					count++;
					_isAxisExtrapolated = (((int)item.NamedObject)!=0);
					continue;
				}
				if(item.Name.CompareTo("IsThreaded")==0)
				{
					count++;
					_isThreaded = (((int)item.NamedObject)!=0);
					continue;
				}
			}
			
			count = 0;
			for(int i = 0; count < 1 && i < strings.Count; i++)
			{
				GdtPersistancePair item = strings[i];
				if(item.Name.CompareTo("ThreadDesignation")==0)
				{
					count++;
					// A null stored value replaces the default empty string, so ThreadDesignation
					// can then return null.
					_threadDesignation  = (string)item.NamedObject;
					continue;
				}			
			}

			count = 0;
			// ThreadDepth is read whether or not IsThreaded is set; the two values are not checked
			// against each other.
			for(int i = 0; count < 1 && i < doubles.Count; i++)
			{
				GdtPersistancePair item = doubles[i];
				if(item.Name.CompareTo("ThreadDepth")==0)
				{
					count++;
					_threadDepth  = (double)item.NamedObject;
					continue;
				}			
			}

			count = 0;
			for(int i = 0; count < 2 && i < relatedobjects.Count; i++)
			{
				GdtPersistancePair item = relatedobjects[i];
				if(item.Name.CompareTo("NomTop")==0)
				{
					count++;
					_nomTop = item.NamedObject as GeoPlane;
					continue;
				}
				if(item.Name.CompareTo("NomBottom")==0)
				{
					count++;
					_nomBottom = item.NamedObject as GeoPlane;
					continue;
				}
			}
			return true;
		}
		/// \endcond
			
		/// \cond SHOW_SERVER
		private bool		_isInner = true;			
		
		private bool		_isAxisExtrapolated;				
		private bool		_isThreaded;				
		private GeoPlane	_nomTop;
		private GeoPlane	_nomBottom;
		
		private GdtCylinderEvalTech	_desiredComputationTechinque;
		private double _threadDepth;
		/// <summary>
		/// Defaults to empty rather than null, so an unthreaded cylinder with no stored designation
		/// returns an empty string.
		/// </summary>
		private string _threadDesignation="";
		/// \endcond
	}

	// Applied Tolerances *************************************************************
			
	//! Obtains information about a cylindricity applied tolerance.
	/*! This GD&T symbol defines the radial deviation of points on the target surface from their 
	true profile-the centerline of the target surface must lie between two coaxial cylinders bounding 
	the surface within the applied characteristic along the target surface.
	*/
	[ComVisible(true),
	Guid("41AE41E4-FB14-460d-8E47-8D1FD83556D1")]

	public class GdtCylindricity:GdtAnnotation, IGdtCylindricity
	{
		/// \cond SHOW_SERVER
		public GdtCylindricity()
		{
		}


		private static int _version = 1;
		/// \endcond


		//! Cylindricity tolerance.
		/*! \return
				The cylindricity tolerance.
		*/
		[ComVisible(true)]
		public double Tolerance
		{
			get { return _tolerance; } 
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtCylindricity"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// If there is no Tolerance entry, the tolerance stays 0.
			for(int i = 0; count < 1 && i < doubles.Count; i++)
			{
				GdtPersistancePair item = doubles[i];
				if(item.Name.CompareTo("Tolerance")==0)
				{
					count++;
					_tolerance = (double)item.NamedObject;
					continue;
				}
			}
			return true;
		}
		/// \endcond
		
		/// \cond SHOW_SERVER
		private	double		_tolerance;			
		/// \endcond
	}
	/// \endcond
}
