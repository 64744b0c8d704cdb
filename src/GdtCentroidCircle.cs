/*
 * Loads a circle that refers to a centroid feature. After the version check and the
 * GdtSimpleCircle base load, it takes the one related object named CentroidFeature and exposes it
 * through GetCentroidFeature. Unlike the best-fit classes, it reads no integer or double pairs of
 * its own.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("8CCB2615-0F16-41db-A111-4D0C0273AE55")]
    public class
           GdtCentroidCircle
           : GdtSimpleCircle
           , IGdtCentroidCircle
    {
        public GdtCentroidCircle()
        {
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetCentroidFeature()
        {
            return _centroidFeature;
        }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCentroidCircle");

            if (
                base
                . LoadObject
                (version, integers, doubles, strings, features, annotations, relatedobjects
                ) == false
            )
                return false;

            // The counter is declared in the for header and ends the scan after the first
            // CentroidFeature pair, so a later duplicate is not read.
            for (int ii = 0, nLoaded = 0; (nLoaded < 1) && (ii < relatedobjects.Count); ii++)
            {
                GdtPersistancePair pair = relatedobjects[ii];
                if (pair.Name.CompareTo("CentroidFeature") == 0)
                {
                    nLoaded++;
                    // Any other object type yields null through as.
                    _centroidFeature = pair.NamedObject as GdtAppliedFeature;
                }
            }

            return true;
        }

        private static int _version = 1;

        private GdtAppliedFeature _centroidFeature;

    };
}
