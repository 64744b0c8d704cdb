/*
 * A depth dimension that adds a thread-depth flag and a reference feature to the
 * GdtDimensionTolerance values. LoadObject lets the base read the shared tolerance fields from the
 * same pair collections, then picks out its own two items.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtDepth
    /// </summary>
	[Guid("C9FDBEDF-FCDE-4e7f-8FFA-CEDF683FAC69"), 
        ComVisible(true)]
	public class GdtDepth : GdtDimensionTolerance, IGdtDepth, IGdtPersistance
    {
        private GdtFeature _referenceFeature;
        private bool _isThreadDepth;
		
        public GdtDepth()
        {
        }

        #region IGdtDepth Members

        [ComVisible(true)]
        public GdtFeature ReferenceFeature
        {
            get { return _referenceFeature; }
        }

        [ComVisible(true)]
        public bool IsThreadDepth
        {
            get { return _isThreadDepth; }
        }
        #endregion

        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtDepth");

            // The base load runs first; if it returns false, this returns false without reading
            // the depth fields.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = integers.Count;

            //-------Number of Found items, maximum 1
            int num = 0;
            for (int i = 0; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("IsThreadDepth") == 0)
                {
                    ++num;
                    // Any nonzero stored integer means true; 0, or no pair at all, leaves false.
                    _isThreadDepth = ((int)pair.NamedObject) != 0;
                }
            }

            num = 0;
            count = features.Count;
            // Starts at index 1, so the first feature pair is never read here, and the second
            // pair, whatever its name, becomes the reference feature. With fewer than two pairs,
            // ReferenceFeature stays null, and a value that is not a GdtFeature also makes it
            // null.
            for (int i = 1; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = features[i];
                ++num;
                _referenceFeature = pair.NamedObject as GdtFeature;
            }

            return true;
        }
        #endregion

        private static int _version = 1;
	}
}
