/*
 * Extends the simple ellipse load with the evaluation technique chosen for the best fit and a
 * sub-feature collection. Both are read from the integer and related-object pairs after
 * GdtSimpleEllipse succeeds, and both are readable only through the COM getters.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("FB7946A8-6168-4706-9D14-5DE342258BB6")]
    public class
           GdtBestfitEllipse
           : GdtSimpleEllipse
           , IGdtBestfitEllipse
    {
        public GdtBestfitEllipse()
        {
        }

        [ComVisible(true)]
        public GdtBestfitEllipseEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Only version 1 passes; any other version throws, whereas a failed base load returns
            // false.
            if (version != _version) throw new Exception("Invalid persistance version in GdtBestfitEllipse");

            // When the base load reports failure, this method returns false at once and neither of
            // its own fields is touched.
            if (base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects) == false) return false;

            int nLoaded = 0;

            for (int i = 0; (nLoaded < 1) && (i < integers.Count); i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    _desiredComputationTechinque = (GdtBestfitEllipseEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

            // Only the first SubFeatures pair is used; the counter stops the scan right after it
            // is found.
            for (int i = 0; (nLoaded < 1) && (i < relatedobjects.Count); i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("SubFeatures") == 0)
                {
                    nLoaded++;
                    _subFeatures = pair.NamedObject as GdtAppliedFeatureCollection;
                }
            }

            return true;
        }

        [ComVisible(true)]
        public GdtAppliedFeatureCollection GetSubFeatures()
        {
            // Hands out the stored reference, so callers see null if loading found no matching
            // pair of this type.
            return _subFeatures;
        }

        private static int _version = 1;

        private GdtAppliedFeatureCollection     _subFeatures;

        private GdtBestfitEllipseEvalTech        _desiredComputationTechinque;

    }; /* GdtBestfitEllipse */

} /* SolidWorks.GdtAnalysis */
