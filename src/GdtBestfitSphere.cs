/*
 * Adds to the simple sphere load the evaluation technique requested for the best fit and a
 * sub-feature collection. Both are taken from named pairs once the version check and the
 * GdtSimpleSphere load have passed. The two COM getters expose these values; before a load they
 * return the enum's zero value and null.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("C8FB7D40-4675-4a8f-8828-57120F8DE789")]
    public class
           GdtBestfitSphere
           : GdtSimpleSphere
           , IGdtBestfitSphere
    {
        public GdtBestfitSphere()
        {
        }

        [ComVisible(true)]
        public GdtBestfitSphereEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version) throw new Exception("Invalid persistance version in GdtBestfitSphere");

            if (base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects) == false) return false;

            int nLoaded = 0;

            // The first EvalTech pair wins, because the counter hits 1 on it and ends the loop;
            // any other integer pairs are ignored here.
            for (int i = 0; (nLoaded < 1) && (i < integers.Count); i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    _desiredComputationTechinque = (GdtBestfitSphereEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

            for (int i = 0; (nLoaded < 1) && (i < relatedobjects.Count); i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("SubFeatures") == 0)
                {
                    nLoaded++;
                    // A SubFeatures pair holding a different type leaves the field null rather
                    // than raising an error.
                    _subFeatures = pair.NamedObject as GdtAppliedFeatureCollection;
                }
            }

            return true;
        }

        [ComVisible(true)]
        public GdtAppliedFeatureCollection GetSubFeatures()
        {
            return _subFeatures;
        }

        private static int _version = 1;

        private GdtAppliedFeatureCollection     _subFeatures;

        private GdtBestfitSphereEvalTech        _desiredComputationTechinque;
    }
}
