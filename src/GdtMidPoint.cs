/*
 * Stores the two applied features that define a mid point. They are read from the related-object
 * pairs named PointFeature1 and PointFeature2 after the base point data has loaded.
 */
using System;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
	[Guid("57DB2C38-C5AB-405f-908A-9DE38C9E6A57")]
	[ComVisible(true)]
	public class GdtMidPoint : GdtSimplePoint, IGdtMidPoint
	{
		private GdtAppliedFeature	_feature1;
		private GdtAppliedFeature	_feature2;

		public GdtMidPoint()
		{
		}

		#region IGdtMidPoint Members

		[ComVisible(true)]
		public GdtAppliedFeature GetPointFeature1()
		{
			return _feature1;
		}

		[ComVisible(true)]
		public GdtAppliedFeature GetPointFeature2()
		{
			return _feature2;
		}

		[ComVisible(false)]
		public override bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			// Only version 1 is accepted. Any other value throws before the base load runs.
			if (version != _version)
			{
				throw new Exception("Invalid persistance version in GdtMidPoint");
			}

			if (!base.LoadObject(version, integers, doubles, strings, features,
			  annotations, relatedobjects))
			{
				return false;
			}

			int numFound = 0;
			// Looks for two matches and stops once both are counted. A missing name leaves its
			// feature null, and a pair of a different type also gives null through the as cast.
			for (int i=0; ((numFound < 2) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("PointFeature1") == 0)
				{
					++numFound;
					_feature1 = pair.NamedObject as GdtAppliedFeature;
				}
				else if (pair.Name.CompareTo("PointFeature2") == 0)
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
