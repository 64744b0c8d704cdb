/*
 * Restores a best-fit plane with its nominal extent after GdtSimplePlane loads the shared data.
 * The integer pairs give the evaluation technique and the double pairs a nominal length and width.
 * The related-object pairs give a nominal longitude vector, an origin point and a sub-feature
 * collection. Each scan is bounded by the number of names it expects and restarts its counter from
 * zero. Once loaded, the values are exposed read-only to COM clients, and nothing here recomputes
 * them.
 */
using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("0D0A4B83-F79C-4e35-899F-7341449D0A59")]
    public class
           GdtBestfitPlane
           : GdtSimplePlane
           , IGdtBestfitPlane
    {
        public GdtBestfitPlane()
        {
        }

        [ComVisible(true)]
        public GdtBestfitPlaneEvalTech DesiredComputationTechnique { get { return _desiredComputationTechinque; } }

        [ComVisible(true)]
        public double NomLength { get { return _nomLength; } }

        [ComVisible(true)]
        public double NomWidth { get { return _nomWidth; } }

        /// <summary>
        /// Returns the stored vector reference, or null if no NomLongitude pair of type
        /// GeoUnitVector was loaded.
        /// </summary>
        [ComVisible(true)]
        public GeoUnitVector GetNomLongitude()
        {
            return _nomLongitude;
        }

        [ComVisible(true)]
        public GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtBestfitPlane");

            // A false result from the base load is passed straight up, leaving all of this class's
            // own fields unchanged.
            if (
                base
                . LoadObject
                (version, integers, doubles, strings, features, annotations, relatedobjects
                ) == false
            )
                return false;

            int nLoaded = 0;

            for (int ii = 0; (nLoaded < 1) && (ii < integers.Count); ii++)
            {
                GdtPersistancePair pair = integers[ii];

                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    nLoaded++;
                    _desiredComputationTechinque = (GdtBestfitPlaneEvalTech) pair.NamedObject;
                }
            }

            nLoaded = 0;

            // Length and width share one scan that ends after two matches. If NomLength appears
            // twice before NomWidth, the second NomLength ends the scan and the width keeps its
            // default of 0.
            for (int ii = 0; (nLoaded < 2) && (ii < doubles.Count); ii++)
            {
                GdtPersistancePair pair = doubles[ii];
                if (pair.Name.CompareTo("NomLength") == 0)
                {
                    nLoaded++;
                    _nomLength = (double) pair.NamedObject;
                }
                else if (pair.Name.CompareTo("NomWidth") == 0)
                {
                    nLoaded++;
                    // The cast needs a boxed double; a NomWidth pair stored as another numeric
                    // type throws InvalidCastException.
                    _nomWidth = (double) pair.NamedObject;
                }
            }

            nLoaded = 0;

            // Three names are looked for; an unmatched name is skipped without counting, so
            // unknown pairs never shorten the scan.
            for (int ii = 0; (nLoaded < 3) && (ii < relatedobjects.Count); ii++)
            {
                GdtPersistancePair pair = relatedobjects[ii];

                if (pair.Name.CompareTo("NomLongitude") == 0)
                {
                    nLoaded++;
                    _nomLongitude = pair.NamedObject as GeoUnitVector;
                }
                else if (pair.Name.CompareTo("NomOrigin") == 0)
                {
                    nLoaded++;
                    _nomOrigin = pair.NamedObject as GeoPoint;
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

        private double                          _nomLength;
        private double                          _nomWidth;
        private GeoUnitVector                   _nomLongitude;
        private GeoPoint                        _nomOrigin;

        private GdtBestfitPlaneEvalTech         _desiredComputationTechinque;

        private GdtAppliedFeatureCollection     _subFeatures;
    }
}
