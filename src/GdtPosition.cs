/*
 * Holds the settings of a position tolerance as read-only properties exposed to COM. Only
 * LoadObject fills them, reading from persisted name/value pair collections. LoadObject rejects
 * any version other than 1 and lets GdtWithDatums load its own part. Only if that succeeds does it
 * scan the integer, double and related-object collections for the names it knows. A field whose
 * name never appears keeps its default value: 0, false, null, or the zero value of its enum.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPosition.
    /// </summary>
    [ComVisible(true)]
    [Guid("AF44713D-B42B-471f-AD5C-10FFDF90C8AF")]
    public class GdtPosition : GdtWithDatums, IGdtPosition
    {
        private double _tolerance;
        private GdtPositionZoneType _zoneType;
        private GdtMCM _mcm;
        private bool _projectedZoneEnabled;
        private double _projectedZoneValue;
        private bool _isMaxTolerance;
        private double _maxTolerance;
        /// <summary>
        /// Only the related-object pair named "PlanarZoneVector" fills this field. No other member
        /// of the class assigns it.
        /// </summary>
        private GeoVector _planarZoneVector;
        private bool _projectedZoneFromTop;
        #region GDT Position Zone Type
        [ComVisible(true)]
        [Guid("DDE62483-823E-4bd0-88F4-3185AFF695E2")]
        public enum GdtPositionZoneType : int
        {
            /// <summary>
            /// No values are written out, so the members run from 0 for CylindricalPosition up to 5
            /// for Boundary. The integer stored under "ZoneType" is cast straight to this type, and
            /// 0 is also what the field holds if that name is missing.
            /// </summary>
            CylindricalPosition, PlanarPosition, SphericalPosition, RadialPositionArc, RadialPositionPlanar, Boundary
        }
        #endregion GDT Position Zone Type

        public GdtPosition():base()
        {
        }

        #region GdtPosition Members

        [ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }

        [ComVisible(true)]
        public GdtPositionZoneType ZoneType
        {
            get
            {
                return _zoneType;
            }
        }

        
        [ComVisible(true)]
        public GdtMCM Modifier
        {
            get
            {
                return _mcm;
            }
        }


        [ComVisible(true)]
        public bool ProjectedZoneEnabled
        {
            get
            {
                return _projectedZoneEnabled;
            }
        }


        [ComVisible(true)]
        public double ProjectedZoneValue
        {
            get
            {
                return _projectedZoneValue;
            }
        }

        
        [ComVisible(true)]
        public bool ProjectedZoneFromTop
        {
            get
            {
                return _projectedZoneFromTop;
            }
        }
 
        [ComVisible(true)]
        public bool IsMaxTolerance
        {
            get
            {
                return _isMaxTolerance;
            }
        }

        [ComVisible(true)]
        public double MaxTolerance
        {
            get
            {
                return _maxTolerance;
            }
        }
        
        /// <summary>
        /// Returns null until LoadObject has read a GeoVector under "PlanarZoneVector".
        /// </summary>
        [ComVisible(true)]
        public GeoVector GetPlanarZoneVector()
        {
            return _planarZoneVector;
        }
        #endregion GdtPosition Members

        // Static members for persistance
        static private int _version = 1;


        [ComVisible(false)]
        public override bool LoadObject(int version, 
            GdtPersistancePairCollection integers, 
            GdtPersistancePairCollection doubles, 
            GdtPersistancePairCollection strings, 
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations, 
            GdtPersistancePairCollection relatedobjects)
        {
            // The check runs before the base loader, so a mismatched version throws before any
            // field in this class is set.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtPosition");

            // The base part must load first. If it returns false, this method returns false at
            // once and leaves the fields below unchanged.
            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the integers
            int found = 0;
            // The scan ends after five recognised names or at the end of the collection. A name
            // seen twice counts twice, and its later value overwrites the earlier one. A repeat
            // can therefore reach the count of five before a later name is reached, leaving that
            // field unset.
            for(int i = 0; found < 5 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if(pair.Name.CompareTo("Modifier") == 0)
                {
                    ++found;
                    _mcm = (GdtMCM)pair.NamedObject;
                }
                else if(pair.Name.CompareTo("ProjectedZoneEnabled") == 0)
                {
                    ++found;
                    // Any nonzero integer reads as true: 2 gives true and 0 gives false.
                    // NamedObject must hold a boxed int, or the unboxing cast throws
                    // InvalidCastException.
                    _projectedZoneEnabled = 0 == (int)pair.NamedObject ? false:true;
                }
                else if(pair.Name.CompareTo("ProjectedZoneFromTop") == 0)
                {
                    ++found;
                    _projectedZoneFromTop = 0 == (int)pair.NamedObject ? false:true;
                }
                else if(pair.Name.CompareTo("ZoneType") == 0)
                {
                    ++found;
                    _zoneType = (GdtPositionZoneType)pair.NamedObject;
                }
                else if(pair.Name.CompareTo("IsMaxTolerance") == 0)
                {
                    ++found;
                    _isMaxTolerance = 0 == (int)pair.NamedObject ? false:true;
                }
            }

            // Load the doubles
            found = 0;
            // This is the same early-exit scan over the doubles, ending once three known names
            // have been counted. Each value must be a boxed double, because unboxing a boxed int
            // or float to double throws.
            for(int i = 0; found < 3 && i < doubles.Count; ++i)
            {
                GdtPersistancePair pair = doubles[i];
                if(pair.Name.CompareTo("Tolerance") == 0)
                {
                    ++found;
                    _tolerance = (double)pair.NamedObject;
                }
                else if(pair.Name.CompareTo("ProjectedZoneValue") == 0)
                {
                    ++found;
                    _projectedZoneValue = (double)pair.NamedObject;
                }
                else if(pair.Name.CompareTo("MaxTolerance") == 0)
                {
                    ++found;
                    _maxTolerance = (double)pair.NamedObject;
                }
            }

            // Load the related objects
            found = 0;
            for(int i = 0; found <1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if(pair.Name.CompareTo("PlanarZoneVector") == 0)
                {
                    ++found;
                    // The as cast sets the field to null instead of throwing when the stored
                    // object is not a GeoVector.
                    _planarZoneVector = pair.NamedObject as GeoVector;
                }
            }
            return true;
        }

    }
}
