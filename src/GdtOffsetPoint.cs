/*
 * Stores the applied feature behind an offset point, taken from the related-object pair named
 * OffsetPoint after the version check and the base point load.
 */
using System;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
	[Guid("FF684E4B-E1BD-486a-A0DF-7B8C31397A19")]
	[ComVisible(true)]
	public class GdtOffsetPoint : GdtSimplePoint, IGdtOffsetPoint
	{
		private GdtAppliedFeature	_pointFeature;

		public GdtOffsetPoint()
		{
		}

		#region IGdtOffsetPoint Members

		[ComVisible(true)]
		public GdtAppliedFeature GetPointFeature()
		{
			return _pointFeature;
		}

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtOffsetPoint");
			}

			// A false base result returns before the point feature is read, leaving it null.
			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}

			int numFound = 0;
			// Stops at the first OffsetPoint pair. With no such pair, or one holding another type,
			// GetPointFeature returns null.
			for (int i=0; ((numFound < 1) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("OffsetPoint") == 0)
				{
					++numFound;
					_pointFeature = pair.NamedObject as GdtAppliedFeature;
				}
			}

			return true;
		}

		private static int _version = 1;
		#endregion
	}
}
