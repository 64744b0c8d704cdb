/*
 * Holds a torus as a position (X, Y, Z), I/J/K values and two doubles, MajorR and MinorR, all
 * read-only to COM clients. LoadObject accepts only persistence version 1. It then scans the
 * doubles collection, matches pair names against the eight field names, and copies the values.
 * Fields whose names do not appear keep their previous values, which are zero on a new instance.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    ///  Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Torus"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("83D47319-7ED4-4819-8EB1-955887FE4A41")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoTorus : IGeoTorus, IGdtPersistance
    {
        /// <summary>
        /// Changed only by LoadObject; the getters return them unchanged.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _i;
        private double _j;
        private double _k;
        /// <summary>
        /// Filled from pairs named MajorR and MinorR; nothing checks how the two relate to each
        /// other or that they are positive.
        /// </summary>
        private double _majorr;
        private double _minorr;

        /// <summary>
        /// Static, shared across instances; LoadObject throws for any other version.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// All eight values start at 0.0, matching the field defaults.
        /// </summary>
        public GeoTorus()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            _i = 0.0;
            _j = 0.0;
            _k = 0.0;
            _majorr = 0.0;
            _minorr = 0.0;
        }

        //
        // IGeoTorus members
        //
        #region IGeoTorus Members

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

        [System.Runtime.InteropServices.ComVisible(true)]
        public double MajorR
        {
            get { return _majorr; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double MinorR
        {
            get { return _minorr; }
        }

        #endregion
        //
        // Serializing functions
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Throws System.Exception before the scan, so a rejected load changes nothing.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoTorus");
            }
            // Load doubles
            int i = 0;
            // Ends after eight matches or at the end of the collection. Example: pairs X, Y, Z, I,
            // J, K, MajorR, MinorR, Extra stop before Extra; a duplicated X makes the eighth match
            // happen at MajorR, so MinorR is not read.
            for (int n = 0; n < doubles.Count && i < 8; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Names are compared with culture-aware string.CompareTo; unknown names are
                // skipped without error.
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
                else if (pair.Name.CompareTo("MajorR") == 0)
                {
                    i++;
                    _majorr = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("MinorR") == 0)
                {
                    i++;
                    _minorr = (double)pair.NamedObject;
                }
            }
            // True on every normal return; absent names are not reported.
            return true;
        }
        #endregion
    }
}
