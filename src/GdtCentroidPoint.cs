/*
 * Loads a point defined by another applied feature. Once version 1 is confirmed and GdtSimplePoint
 * has loaded, it pulls the related object named PointFeature and hands it out unchanged from
 * GetPointFeature. Without such a pair, or with an object of another type, the getter returns
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("29E8D86D-8F01-41fc-8160-380E7178ABBB")]
    public class
           GdtCentroidPoint
           : GdtSimplePoint
           , IGdtCentroidPoint
    {
        public GdtCentroidPoint()
        {
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetPointFeature()
        {
            return _pointFeature;
        }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // The version is checked before the base load, so a mismatch throws without calling
            // the base at all.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCentroidPoint");

            if (
                base
                . LoadObject
                (version, integers, doubles, strings, features, annotations, relatedobjects
                ) == false
            )
                return false;

            // Only related objects are searched; the loop stops right after the first PointFeature
            // match.
            for (int ii = 0, nLoaded = 0; (nLoaded < 1) && (ii < relatedobjects.Count); ii++)
            {
                GdtPersistancePair pair = relatedobjects[ii];
                if (pair.Name.CompareTo("PointFeature") == 0)
                {
                    nLoaded++;
                    _pointFeature = pair.NamedObject as GdtAppliedFeature;
                }
            }

            return true;
        }

        private static int _version = 1;

        private GdtAppliedFeature   _pointFeature;

    }; /* GdtCentroidPoint */

} /* SolidWorks.GdtAnalysis */
