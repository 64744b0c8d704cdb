/*
 * Holds a plane as a position (X, Y, Z) and I, J, K values, read-only to COM clients. LoadObject
 * accepts only persistence version 1. It then copies values from the doubles collection into the
 * six fields by matching pair names. Fields not named in the collection keep their previous
 * values, which are zero on a new instance.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Plane"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("624E58DD-1AD0-4ab5-8F61-C72A81CEA46F")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoPlane : IGeoPlane, IGdtPersistance
    {
        /// <summary>
        /// Changed only by LoadObject; no setter exists.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _i;
        private double _j;
        private double _k;

        /// <summary>
        /// Static, shared across instances; LoadObject throws for any other version.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// Zeroes all six values, the same as the field defaults; the I, J, K triple is then (0, 0,
        /// 0) until loaded.
        /// </summary>
        public GeoPlane()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            _i = 0.0;
            _j = 0.0;
            _k = 0.0;
        }

        //
        // IGeoPlane implementation
        //
        #region IGeoPlane Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
            // Get-only accessor for COM clients.
            get { return _x; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Y
        {
            get { return _y; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Z
        {
            get { return _z; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double I
        {
            get { return _i; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double J
        {
            get { return _j; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double K
        {
            get { return _k; }
        }
        #endregion
        //
        // IGdtPersistance implementation
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Checked first, so a bad version throws without touching any field.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoPlane");
            }
            // Load doubles
            int i = 0;
            // Six matches end the scan. Example: with I, J, K, X, Y, Z followed by other pairs,
            // the scan stops after Z; a duplicated name counts toward the six and can leave a
            // field unread.
            for (int n = 0; n < doubles.Count && i < 6; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Names are compared with culture-aware string.CompareTo; unknown names are
                // skipped.
                if (pair.Name.CompareTo("X") == 0)
                {
                    i++;
                    _x = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Y") == 0)
                {
                    i++;
                    _y = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Z") == 0)
                {
                    i++;
                    _z = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("I") == 0)
                {
                    i++;
                    _i = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("J") == 0)
                {
                    i++;
                    _j = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("K") == 0)
                {
                    i++;
                    _k = (double)pair.NamedObject;
                }
            }
            // True on every normal return; missing names are not reported.
            return true;
        }
        #endregion
    }
}
