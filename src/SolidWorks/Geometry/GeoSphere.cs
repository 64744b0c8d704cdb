/*
 * Holds a sphere as a centre (X, Y, Z) and a value R, all read-only to COM clients. LoadObject
 * accepts only persistence version 1. It then fills the four fields from like-named pairs in the
 * doubles collection. Fields that are not named keep their previous values, which are zero on a
 * new instance.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    /// <summary>
    /// Wrapper for the COM object exposed though the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Sphere"/>
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("27B4C8CD-5FF9-461b-BE5D-67855DEF79D0")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoSphere : IGeoSphere, IGdtPersistance
    {
        /// <summary>
        /// Set only by LoadObject from pairs named X, Y and Z.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        /// <summary>
        /// Filled from the pair named R and stored as given, with no sign check.
        /// </summary>
        private double _r;

        /// <summary>
        /// Static and shared; the only version LoadObject loads.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// A new sphere reports all four values as 0.0, the same as the field defaults.
        /// </summary>
        public GeoSphere()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            _r = 0.0;
        }

        //
        // IGeoSphere members
        //
        #region IGeoSphere Members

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
        public double R
        {
            get { return _r; }
        }

        #endregion
        //
        // IGdtPersistance members
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // A wrong version throws before any field changes.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoSphere");
            }
            // Load doubles
            int i = 0;
            // The limit of 4 equals the field count. Example: X, Y, Z, R, Extra stops at R with i
            // = 4; a repeated name uses up one of the four.
            for (int n = 0; n < doubles.Count && i < 4; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Culture-aware CompareTo; names other than X, Y, Z and R are ignored.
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
                else if (pair.Name.CompareTo("R") == 0)
                {
                    i++;
                    _r = (double)pair.NamedObject;
                }
            }
            // Returns true whether or not all four names were present.
            return true;
        }
        #endregion
    }
}
