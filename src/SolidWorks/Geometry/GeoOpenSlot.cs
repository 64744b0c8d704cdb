/*
 * Holds an open slot as a position (X, Y, Z), I/J/K values and a Width, all read-only to COM
 * clients. LoadObject accepts only persistence version 1. It then scans the doubles collection for
 * the seven matching names and copies each value into its field. Fields whose names are absent
 * keep their previous values, which are 0.0 on a new instance.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.OpenSlot"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("7904BF78-71E4-4f5b-B3F0-BD4FE8058DF6")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoOpenSlot : IGeoOpenSlot, IGdtPersistance
    {
        /// <summary>
        /// Written only by LoadObject; there are no setters.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _i;
        private double _j;
        private double _k;
        /// <summary>
        /// Stored exactly as read; no sign or range check is made.
        /// </summary>
        private double _width;

        /// <summary>
        /// Static and shared by all GeoOpenSlot instances; the only version LoadObject will load.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// All seven values start at 0.0, matching the field defaults.
        /// </summary>
        public GeoOpenSlot()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            _i = 0.0;
            _j = 0.0;
            _k = 0.0;
            _width = 0.0;
        }

        //
        // IGeoOpenSlot members
        //
        #region IGeoOpenSlot Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
            // Get-only accessor used by COM clients.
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

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Width
        {
            get { return _width; }
        }
        #endregion
        //
        // Serialized methods
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Throws System.Exception before any pair is read, leaving the object unchanged.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoOpenSlot");
            }
            // Load doubles
            int i = 0;
            // The limit of 7 equals the number of fields. Example: pairs X, Y, Z, I, J, K, Width,
            // Extra stop with i = 7 before Extra; a duplicated X would instead stop the scan one
            // name early.
            for (int n = 0; n < doubles.Count && i < 7; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Culture-aware CompareTo; unmatched names are ignored and a null name throws
                // NullReferenceException.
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
                else if (pair.Name.CompareTo("Width") == 0)
                {
                    i++;
                    _width = (double)pair.NamedObject;
                }
            }
            // Returns true regardless of how many of the seven names were found.
            return true;
        }
        #endregion
    }
}
