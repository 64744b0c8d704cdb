/*
 * Loads a best-fit closed slot on top of what GdtSimpleClosedSlot restores, adding the requested
 * evaluation technique and a collection of sub-features, both read back through COM-visible
 * members. These two values are set only after the version equals 1 and the base load succeeds;
 * otherwise the getters return the enum's default and null.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("E6B35C89-A687-4a13-AA3F-EDA8B0B04315")]
    public class
           GdtBestfitClosedSlot
           : GdtSimpleClosedSlot
           , IGdtBestfitClosedSlot
    {
        public GdtBestfitClosedSlot()
        {
        }

        [ComVisible(true)]
        public GdtBestfitClosedSlotEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version) throw new Exception("Invalid persistance version in GdtBestfitClosedSlot");

            if (base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects) == false) return false;

            int nLoaded = 0;

            for (int i = 0; (nLoaded < 1) && (i < integers.Count); i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    // The unboxing cast throws if the EvalTech pair holds null or an object that
                    // cannot unbox to this enum, ending the load after the base part is already
                    // filled.
                    _desiredComputationTechinque = (GdtBestfitClosedSlotEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

            for (int i = 0; (nLoaded < 1) && (i < relatedobjects.Count); i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("SubFeatures") == 0)
                {
                    nLoaded++;
                    // With as, a SubFeatures pair of another type sets the field to null instead
                    // of throwing.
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

        private GdtBestfitClosedSlotEvalTech    _desiredComputationTechinque;

    }; /* GdtBestfitClosedSlot */

} /* SolidWorks.GdtAnalysis */
