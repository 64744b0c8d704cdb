/*
 * Holds a point as X, Y and Z doubles, read-only to COM clients. LoadObject accepts only
 * persistence version 1. It then fills the three coordinates from the like-named pairs in the
 * doubles collection.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Point"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("8DFC3C80-40F9-4db7-8F0F-4CC4630F2624")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoPoint : IGeoPoint,IGdtPersistance
    {
        /// <summary>
        /// Zero until LoadObject sets them; there are no setters.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;

        /// <summary>
        /// Static, shared by every GeoPoint; the only version LoadObject accepts.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// A new point reports (0, 0, 0) until it is loaded.
        /// </summary>
        public GeoPoint()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
        }

        //
        // IGeoPoint interface
        //
        #region IGeoPoint Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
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
        #region IGdtPersistance Member
        //
        // IGdtPersistance members
        //
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Throws before reading anything, so the coordinates stay as they were.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoPoint");
            }
            // Load doubles
            int i = 0;
            // Stops after three matches. Example: pairs Z, Y, X, W stop after X; a repeated Y
            // would count twice and could leave one coordinate unread.
            for (int n = 0; n < doubles.Count && i < 3; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Culture-aware CompareTo; unmatched names are skipped.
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
            }
            // Always true on a normal return, even if some coordinates were absent.
            return true;
        }
        #endregion
    }
}
