/*
 * Restores a planar zone vector for a line profile after the base profile data has loaded, and
 * exposes it through a getter. Loading throws on any version other than 1.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
	[Guid("919D750B-3B69-4b05-86E9-917F6837CE6C")]
	[ComVisible(true)]
	public class GdtLineProfile : GdtProfile, IGdtLineProfile
	{
		private GeoUnitVector	_planarZoneVector;

		public GdtLineProfile()
		{
		}

		#region IGdtLineProfile Members

		[ComVisible(true)]
		public GeoUnitVector GetPlanarZoneVector()
		{
			return _planarZoneVector;
		}

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtLineProfile");
			}

			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}

			// Related objects
			int numFound = 0;
			// Stops at the first pair named PlanarZoneVector. If no such pair exists the vector
			// stays null, and a pair holding another type also gives null through the as cast.
			for (int i=0; ((numFound < 1) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("PlanarZoneVector") == 0)
				{
					++numFound;
					_planarZoneVector = pair.NamedObject as GeoUnitVector;
				}
			}

			return true;
		}

		private static int _version = 1;
	
		#endregion
	}
}
