/*
 * Restores a best-fit torus. Once the version equals 1 and GdtSimpleTorus has loaded successfully,
 * it reads the chosen evaluation technique from the integer pairs and the sub-feature collection
 * from the related-object pairs. Both end up in private fields that only the COM getters read.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("E3A6890B-348B-4ba4-A1C9-2D1FDE41E261")]
    public class
           GdtBestfitTorus
           : GdtSimpleTorus
           , IGdtBestfitTorus
    {
        public GdtBestfitTorus()
        {
        }

        [ComVisible(true)]
        public GdtBestfitTorusEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // The exception is thrown before base.LoadObject runs, so a wrong version leaves the
            // whole object, base part included, untouched by this call.
            if (version != _version) throw new Exception("Invalid persistance version in GdtBestfitTorus");

            if (base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects) == false) return false;

            int nLoaded = 0;

            for (int i = 0; (nLoaded < 1) && (i < integers.Count); i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    // An EvalTech pair holding null, or an object that cannot unbox to this enum,
                    // makes this cast throw after the base part has already loaded.
                    _desiredComputationTechinque = (GdtBestfitTorusEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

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
            // Returns the reference as stored, which is null if no SubFeatures pair of the right
            // type was found.
            return _subFeatures;
        }

        private static int _version = 1;

        private GdtAppliedFeatureCollection     _subFeatures;

        private GdtBestfitTorusEvalTech         _desiredComputationTechinque;
    }
}
