using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	/// \cond SHOW_APPLIEDTOLS
	
	// Applied Tolerances *************************************************************
			
	//! Obtains information about a concentricity applied tolerance.
	/*!	This GD&T symbol specifies a zone within which the median points of a cylindrical (ellipsoidal) 
	source feature must lie, with the center axis of the zone aligned with the axis of the datum feature.
	
	This GD&T symbol is deprecated! It is replaced with the same symbol- runout concentricity. 
	*/
	[ComVisible(true),
	Guid("D1F8B1F8-3CF6-4797-B2D4-54FBD9D6DA62")]

	public class GdtConcentricity:GdtWithDatums, IGdtConcentricity
	{
		/// \cond SHOW_SERVER
		public GdtConcentricity()
		{
		}


		private static int _version = 1;
		/// \endcond
		
		//! The tolerance factor of concentricity

		/*! \image html concentricity.jpg "Concentricity"
		 	\return
				The tolerance factor.
		*/
		[ComVisible(true)]
		public double Tolerance
		{
			get { return _tolerance; } 
		}

		//! Material condition modifier
		/*!	\return
				Material condition modifier. Value of GdtMCM.
		*/
		[ComVisible(true)]
		public GdtMCM Modifier
		{
			get { return _mcm; }
		}

		//! Is this modifer the \b Max modifier
		/*!	\return
				false, The concentricity does not have an additional \b MAX modifer. true, the concentricity may have \b MAX modifier.
		*/
		[ComVisible(true)]
		public bool IsMaxTolerance
		{
			get { return _isMaxTolerance; }
		}
		
		//! The value of the \b MAX modifier
		/*!	\return
				The tolerance factor.
		*/
		[ComVisible(true)]
		public double MaxTolerance
		{
			get { return _maxTolerance; }
		}

		/// \cond SHOW_SERVER
		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			// Only version 1 is accepted; any other version throws instead of returning false.
			if(version != _version)
				throw(new System.Exception("Invalid persistance version in GdtConcentricity"));
			if(!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
				return false;

			int count = 0;
			// The scan ends after two recognised names, so a duplicate entry counts and can stop
			// the scan before the other name is reached.
			for(int i = 0; count < 2 && i < integers.Count; i++)
			{
				GdtPersistancePair item = integers[i];
				if(item.Name.CompareTo("Modifier")==0)
				{
					count++;
					_mcm = (GdtMCM)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("IsMaxTolerance")==0)
				{
					count++;
					// Any nonzero stored integer reads as true.
					_isMaxTolerance = (((int)item.NamedObject)!=0);
					continue;
				}									
			}

			count = 0;
			// If MaxTolerance is absent, it stays 0 whatever IsMaxTolerance says; the two values
			// are not checked against each other.
			for(int i = 0; count < 2 && i < doubles.Count; i++)
			{
				GdtPersistancePair item = doubles[i];
				if(item.Name.CompareTo("Tolerance")==0)
				{
					count++;
					_tolerance = (double)item.NamedObject;
					continue;
				}
				if(item.Name.CompareTo("MaxTolerance")==0)
				{
					count++;
					_maxTolerance = (double)item.NamedObject;
					continue;
				}							
			}
			return true;
		}
		/// \endcond		
		
		/// \cond SHOW_SERVER
		private double		_tolerance;
		private GdtMCM		_mcm;

		private bool		_isMaxTolerance;
		private double		_maxTolerance;
		/// \endcond
	}
	/// \endcond
}
