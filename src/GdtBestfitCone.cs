/*
 * Restores a best-fit cone by layering extra fields over what GdtSimpleCone loads. The integer
 * pairs supply the evaluation technique and an axis-extrapolation flag. The related-object pairs
 * supply a sub-feature collection plus two nominal planes named top and bottom. Each collection is
 * scanned once, and the scan ends as soon as the expected number of names has matched. The COM
 * getters hand back these stored values and references unchanged.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("07DD4866-B534-4db1-8355-BA80CEA9FDE5")]
    public class
           GdtBestfitCone
           : GdtSimpleCone
           , IGdtBestfitCone
    {
        public GdtBestfitCone()
        {
        }

        [ComVisible(true)]
        public GdtBestfitConeEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(true)]
        public bool IsAxisExtrapolated { get { return _isAxisExtrapolated; } }

        [ComVisible(true)]
        public GeoPlane GetNomTop()
        {
            // Returns the stored plane reference, which is null when no NomTop pair was loaded or
            // its object was not a GeoPlane.
            return _nomTop;
        }

        [ComVisible(true)]
        public GeoPlane GetNomBottom()
        {
            return _nomBottom;
        }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtBestfitCone");

            if (
                base
                . LoadObject
                (version, integers, doubles, strings, features, annotations, relatedobjects) == false
            )
                return false;

            int nLoaded = 0;

            // The counter tracks matches, not distinct names, so duplicates count too: with pairs
            // EvalTech, EvalTech, IsAxisExtrapolated the counter reaches 2 at the second entry,
            // that later EvalTech wins, and the flag is never read.
            for (int ii = 0; (nLoaded < 2) && (ii < integers.Count); ii++)
            {
                GdtPersistancePair pair = integers[ii];

                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    _desiredComputationTechinque = (GdtBestfitConeEvalTech) pair.NamedObject;
                }
                else if (pair.Name.CompareTo("IsAxisExtrapolated") == 0)
                {
                    nLoaded++;
                    // Any nonzero stored integer means true: 0 gives false, and 1 or 2 give true.
                    // A null or non-int object makes the cast throw.
                    _isAxisExtrapolated = ((int) pair.NamedObject) != 0;
                }
            }

            nLoaded = 0;

            // Up to three related objects are taken; a missing name simply leaves its field null
            // on a fresh object.
            for (int ii = 0; (nLoaded < 3) && (ii < relatedobjects.Count); ii++)
            {
                GdtPersistancePair pair = relatedobjects[ii];
                if (pair.Name.CompareTo("SubFeatures") == 0)
                {
                    nLoaded++;
                    _subFeatures = pair.NamedObject as GdtAppliedFeatureCollection;
                }
                else if (pair.Name.CompareTo("NomTop") == 0)
                {
                    nLoaded++;
                    _nomTop = pair.NamedObject as GeoPlane;
                }
                else if (pair.Name.CompareTo("NomBottom") == 0)
                {
                    nLoaded++;
                    _nomBottom = pair.NamedObject as GeoPlane;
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

        private bool                            _isAxisExtrapolated;

        private GdtAppliedFeatureCollection     _subFeatures;

        private GeoPlane                        _nomTop;

        private GeoPlane                        _nomBottom;

        private GdtBestfitConeEvalTech          _desiredComputationTechinque;
    }
}
