/*
 * Holds a vector as I, J and K doubles, read-only to COM clients. LoadObject accepts only
 * persistence version 1. It then fills the three components from like-named pairs in the doubles
 * collection. The values are stored as read: nothing rescales them, and nothing checks their
 * length.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.UnitVector"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("83778DD4-E017-4200-BF66-762567B37E0F")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoUnitVector : IGeoUnitVector
        , IGdtPersistance
    {
        /// <summary>
        /// Set only by LoadObject; there are no setters.
        /// </summary>
        private double _i;
        private double _j;
        private double _k;

        /// <summary>
        /// Static and shared; LoadObject throws unless it is passed this value (1).
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// A new instance reports (0, 0, 0), a zero-length vector, until LoadObject supplies
        /// values.
        /// </summary>
        public GeoUnitVector()
        {
            _i = 0.0;
            _j = 0.0;
            _k = 0.0;
        }

        //
        // IGeoUnitVector members
        //
        #region IGeoUnitVector Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double I
        {
            // Get-only accessor returning the stored component unchanged.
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
        // IGdtPersistance members
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Throws before reading any pair, so the components stay as they were.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoUnitVector");
            }
            // Load doubles
            int i = 0;
            for (int n = 0; n < doubles.Count && i < 3; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Culture-aware CompareTo; names other than I, J and K are ignored.
                if (pair.Name.CompareTo("I") == 0)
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
            // True on every normal return, whether or not all three components were present.
            return true;
        }
        #endregion
    }
}
