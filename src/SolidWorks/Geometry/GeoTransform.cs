/*
 * Holds a transform as twelve doubles: nine named R1C1 to R3C3, plus X, Y and Z, all read-only to
 * COM clients. LoadObject accepts only persistence version 1. It then scans the doubles collection
 * and copies each pair whose name matches one of the twelve into the like-named field. Fields that
 * are not named keep their previous values, so a new, unloaded instance reports all twelve as 0.0.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Transform"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("66B15A67-E7EB-434c-8144-70F4D3D2F58C")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoTransform : IGeoTransform, IGdtPersistance
    {
        /// <summary>
        /// Filled from pairs named R1C1 through R3C3; written only by LoadObject.
        /// </summary>
        private double _r1c1;
        private double _r1c2;
        private double _r1c3;
        private double _r2c1;
        private double _r2c2;
        private double _r2c3;
        private double _r3c1;
        private double _r3c2;
        private double _r3c3;
        /// <summary>
        /// Filled from pairs named X, Y and Z; LoadObject tests these names before the R-C names,
        /// but since every name is distinct the test order does not change the result.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;

        /// <summary>
        /// Static and shared by every GeoTransform; the only version LoadObject accepts.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// Zeroes all twelve values, the same as the field defaults; nothing sets any of the R-C
        /// values to 1, so an unloaded instance is all zeros.
        /// </summary>
        public GeoTransform()
        {
            _r1c1 = 0.0;
            _r1c2 = 0.0;
            _r1c3 = 0.0;
            _r2c1 = 0.0;
            _r2c2 = 0.0;
            _r2c3 = 0.0;
            _r3c1 = 0.0;
            _r3c2 = 0.0;
            _r3c3 = 0.0;
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
        }

        //
        // IGeoTransform interface
        //
        #region IGeoTransform Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R1C1
        {
            // Get-only accessor; COM clients see the loaded value or 0.0.
            get { return _r1c1; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R1C2
        {
            get { return _r1c2; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R1C3
        {
            get { return _r1c3; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R2C1
        {
            get { return _r2c1; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R2C2
        {
            get { return _r2c2; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R2C3
        {
            get { return _r2c3; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R3C1
        {
            get { return _r3c1; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R3C2
        {
            get { return _r3c2; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double R3C3
        {
            get { return _r3c3; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
            // Get-only accessor for the value loaded from the X pair.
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
        #endregion
        //
        // IGdtPersistance interface
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // A mismatch throws before any pair is read, so none of the twelve fields change.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoTransform");
            }
            // Load doubles
            int i = 0;
            // The limit of 12 equals the field count. Example: the twelve names in any order
            // followed by more pairs stop after the twelfth; with one name repeated, the twelfth
            // match comes one pair early, so the last distinct name, if it is at the end, is never
            // read.
            for (int n = 0; n < doubles.Count && i < 12; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Culture-aware CompareTo; a pair whose name matches none of the twelve is
                // skipped, and a null name throws NullReferenceException.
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
                else if (pair.Name.CompareTo("R1C1") == 0)
                {
                    i++;
                    _r1c1 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R1C2") == 0)
                {
                    i++;
                    _r1c2 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R1C3") == 0)
                {
                    i++;
                    _r1c3 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R2C1") == 0)
                {
                    i++;
                    _r2c1 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R2C2") == 0)
                {
                    i++;
                    _r2c2 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R2C3") == 0)
                {
                    i++;
                    _r2c3 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R3C1") == 0)
                {
                    i++;
                    _r3c1 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R3C2") == 0)
                {
                    i++;
                    _r3c2 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("R3C3") == 0)
                {
                    i++;
                    _r3c3 = (double)pair.NamedObject;
                }
            }
            // Returns true on every normal return, even if some of the twelve were missing.
            return true;
        }
        #endregion
    }
}
