/*
 * Describes a chamfer restored from named persistence pairs on top of the generic GdtFeature load.
 * Two integer pairs select the chamfer type and angle type, and three double pairs carry two
 * nominal distances and an angle. Two nested enums give the integer codes their meaning, and the
 * COM-visible properties simply return whatever LoadObject stored. Each value is read
 * independently of the type, so a field absent from the pairs keeps 0 or the enum's first member.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true), Guid("429FFCEE-F2B0-468c-A07B-9840A0DEDDD3")]
    public class
           GdtChamfer
           : GdtFeature
           , IGdtChamfer
    {
        /* GdtChamferType: 
         * The types are as follows:
         *
         * DistanceAngle
         * DistanceDistance
         * Vertex
         *
         */
        [ComVisible(true), Guid("EA685CC9-5003-4faa-9053-AA53A56EDFCA")]
        public enum GdtChamferType : int {
            /// <summary>
            /// Codes run from 0: a stored Type of 1 becomes DistanceDistance and 2 becomes Vertex.
            /// </summary>
            DistanceAngle = 0,
            DistanceDistance,
            Vertex
        }

        /* GdtChamferAngleType: 
         * The types are as follows:
         *
         * Concave
         * Convex
         */
        [ComVisible(true), Guid("3D4CF7C2-ED4A-4b4e-A976-BAE4B8712777")]
        public enum GdtChamferAngleType : int {
            /// <summary>
            /// Concave is 0, so a chamfer whose AngleType pair is missing reads as Concave.
            /// </summary>
            Concave = 0,
            Convex
        }

        public GdtChamfer()
        {
        }

        [ComVisible(true)]
        public GdtChamferType Type          { get { return _type; } }
        [ComVisible(true)]
        public GdtChamferAngleType AngleType{ get { return _angleType; } }
        [ComVisible(true)]
        public double NomDistance1          { get { return _nomDistance1; } }
        [ComVisible(true)]
        public double NomDistance2          { get { return _nomDistance2; } }
        [ComVisible(true)]
        public double NomAngle              { get { return _nomAngle; } }

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtChamfer");

            if (base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects) == false)
                return false;

            int nLoaded = 0;

            // Two integer names are expected; once Type and AngleType have both matched, any
            // remaining integer pairs are skipped.
            for (int ii = 0; (nLoaded < 2) && (ii < integers.Count); ii++)
            {
                GdtPersistancePair pair = integers[ii];
                if (pair.Name.CompareTo("Type") == 0)
                {
                    nLoaded++;
                    // The cast does not check range, so a stored 5 becomes an unnamed
                    // GdtChamferType value rather than an error.
                    _type = (GdtChamferType) pair.NamedObject;
                }
                else if (pair.Name.CompareTo("AngleType") == 0)
                {
                    nLoaded++;
                    _angleType = (GdtChamferAngleType) pair.NamedObject;
                }
            }

            nLoaded = 0;

            // The three doubles are matched by name in any order; for example, NomAngle,
            // NomDistance1, NomDistance2 fills all three and ends the scan at the third.
            for (int ii = 0; (nLoaded < 3) && (ii < doubles.Count); ii++)
            {
                GdtPersistancePair pair = doubles[ii];
                if (pair.Name.CompareTo("NomDistance1") == 0)
                {
                    nLoaded++;
                    // Each distance must be a boxed double; a missing one leaves its property at
                    // 0.
                    _nomDistance1 = (double) pair.NamedObject;
                }
                else if (pair.Name.CompareTo("NomDistance2") == 0)
                {
                    nLoaded++;
                    _nomDistance2 = (double) pair.NamedObject;
                }
                else if (pair.Name.CompareTo("NomAngle") == 0)
                {
                    nLoaded++;
                    _nomAngle = (double) pair.NamedObject;
                }
            }

            return true;
        }

        private static int _version = 1;

        private GdtChamferType         _type;
        private GdtChamferAngleType    _angleType;
        private double                 _nomDistance1;
        private double                 _nomDistance2;
        private double                 _nomAngle;

    }; // GdtChamfer
}
