/*
 * Restores a best-fit line with nominal geometry on top of what GdtSimpleLine loads. The integer
 * pairs give the evaluation technique, the double pairs a nominal length, and the related-object
 * pairs a nominal origin point, a nominal normal unit vector and a sub-feature collection. Three
 * separate scans read these in that order; each resets the match counter and stops once its
 * expected names are found. The getters return the stored values, which stay at zero or null for
 * any name absent from the pairs.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("E9776B6F-043F-4034-8EDB-C936286CB7DA")]
    public class
           GdtBestfitLine
           : GdtSimpleLine
           , IGdtBestfitLine
    {
        public GdtBestfitLine()
        {
        }

        [ComVisible(true)]
        public double                   NomLength { get { return _nomLength; } }

        [ComVisible(true)]
        public GdtBestfitLineEvalTech   DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(true)]
        public GeoUnitVector GetNomNormal()
        {
            return _nomNormal;
        }

        [ComVisible(true)]
        public GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version) throw new Exception("Invalid persistance version in GdtBestfitLine");

            if (base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects) == false) return false;

            int nLoaded = 0;

            for (int ii = 0; (nLoaded < 1) && (ii < integers.Count); ii++)
            {
                GdtPersistancePair pair = integers[ii];

                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    _desiredComputationTechinque = (GdtBestfitLineEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

            for (int ii = 0; (nLoaded < 1) && (ii < doubles.Count); ii++)
            {
                GdtPersistancePair pair = doubles[ii];
                if (pair.Name.CompareTo("NomLength") == 0)
                {
                    nLoaded++;
                    // Unboxing to double needs the stored object to be exactly a boxed double; a
                    // boxed int or float would throw here.
                    _nomLength = (double) pair.NamedObject;
                }
            }

            nLoaded = 0;

            // Order in the list does not matter: with SubFeatures, NomOrigin, NomNormal the scan
            // reads all three and ends after the third, and with only two of them present it runs
            // to the end.
            for (int ii = 0; (nLoaded < 3) && (ii < relatedobjects.Count); ii++)
            {
                GdtPersistancePair pair = relatedobjects[ii];

                if (pair.Name.CompareTo("NomOrigin") == 0)
                {
                    nLoaded++;
                    _nomOrigin = pair.NamedObject as GeoPoint;
                }
                else if (pair.Name.CompareTo("NomNormal") == 0)
                {
                    nLoaded++;
                    // as gives null if the NomNormal object is some other type, so GetNomNormal
                    // can return null even after a successful load.
                    _nomNormal = pair.NamedObject as GeoUnitVector;
                }
                else if (pair.Name.CompareTo("SubFeatures") == 0)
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

        private double          _nomLength;
        private GeoUnitVector   _nomNormal;
        private GeoPoint        _nomOrigin;

        private GdtBestfitLineEvalTech      _desiredComputationTechinque;

        private GdtAppliedFeatureCollection _subFeatures;
    }
}
