/*
 * Holds a line as a position (X, Y, Z) and I, J, K values, exposed to COM clients through get-only
 * properties. After construction, LoadObject is the only writer. It accepts persistence version 1
 * only, then scans the doubles collection for pairs named X, Y, Z, I, J and K and stores each
 * value in the field of the same name.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Line"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("0F907975-A666-45db-B1FB-1F286BE71FDB")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoLine : IGeoLine, IGdtPersistance
    {
        /// <summary>
        /// Zero until LoadObject finds a pair with the matching name; a name that never appears
        /// leaves its field unchanged.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _i;
        private double _j;
        private double _k;

        /// <summary>
        /// Static, shared by all GeoLine instances; the only version LoadObject accepts.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// Same as the field defaults, so an unloaded line reports 0 for all six values.
        /// </summary>
        public GeoLine()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            _i = 0.0;
            _j = 0.0;
            _k = 0.0;
        }
        //
        // Implementation of IGeoLine interface
        //
        #region IGeoLine Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
            // Get-only; there is no setter, so values come only from LoadObject.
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
        // Implementation of IGdtPersistance interface
        //
        #region IGdtPersistance Members
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Throws before reading any pair, so a wrong version leaves all six fields untouched.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoLine");
            }
            // Load doubles
            int i = 0;
            // Stops after six matches. Example: pairs X, X, Y, Z, I, J, K give i = 6 after J, so K
            // is never read and _k keeps its old value; pairs after a complete set are likewise
            // skipped.
            for (int n = 0; n < doubles.Count && i < 6; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Names are compared with culture-aware string.CompareTo; unmatched names are
                // ignored, and a null pair name throws.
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
            // Always true when it returns; missing names are not reported.
            return true;
        }
        #endregion
    }
}
