/*
 * Restores a best-fit circle from named persistence pairs and exposes the result through COM.
 * LoadObject first lets the GdtSimpleCircle base read its own data. It then takes the evaluation
 * technique from the integer pairs and the sub-feature collection from the related-object pairs.
 * The getters only return what LoadObject stored, so until a load succeeds they yield the enum's
 * zero value and null.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("DF12EF5B-B2FE-422a-9EDA-A3BB6C1315A1")]
    public class
           GdtBestfitCircle
           : GdtSimpleCircle
           , IGdtBestfitCircle
    {
        public GdtBestfitCircle()
        {
        }

        [ComVisible(true)]
        public GdtBestfitCircleEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // The version check runs before the base call, so a mismatch throws before any base
            // state is read; only version 1 is accepted.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtBestfitCircle");

            if (
                base
                . LoadObject
                (version, integers, doubles, strings, features, annotations, relatedobjects) == false
            )
                return false;

            int nLoaded = 0;

            // The loop stops at the first pair named EvalTech, so a later duplicate is never read;
            // if there is no such pair, the field keeps the value it already had.
            for (int ii = 0; (nLoaded < 1) && (ii < integers.Count); ii++)
            {
                GdtPersistancePair pair = integers[ii];
                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    _desiredComputationTechinque = (GdtBestfitCircleEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

            for (int ii = 0; (nLoaded < 1) && (ii < relatedobjects.Count); ii++)
            {
                GdtPersistancePair pair = relatedobjects[ii];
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
            return _subFeatures;
        }

        private static int _version = 1;

        private GdtAppliedFeatureCollection     _subFeatures;

        private GdtBestfitCircleEvalTech        _desiredComputationTechinque;
    }
}
