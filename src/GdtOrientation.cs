/*
 * Holds the tolerance-zone settings shared by orientation tolerances and restores them from named,
 * persisted values. Outside code can only read the state, and only LoadObject fills it. LoadObject
 * checks the version, lets the datum-bearing base class load first, then scans the integer, double
 * and related-object collections for known names and copies each match into its private field.
 * Subclasses call this method from their own LoadObject, so a base failure stops the whole chain.
 * A name absent from the collections leaves its field at the default: zero, false, null or the
 * first enum member.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtOrientation.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("F287BAE7-D651-4df3-AB69-0D688B696DCA")]
    public abstract class GdtOrientation : GdtWithDatums, IGdtOrientation
    {
        /// <summary>
        /// Zone shapes an orientation tolerance can use. It is loaded from the integer collection
        /// under "ZoneType", and with default numbering a stored 0 maps to CylindricalOrientation,
        /// 1 to PlanarOrientation and 2 to LinearElementsOrientation.
        /// </summary>
        [ComVisible(true)]
        [GuidAttribute("385575F3-C845-4ad9-88C4-52B2C3A648DC")]
        public enum GdtOrientationZoneType
        {
            CylindricalOrientation,
            PlanarOrientation,
            LinearElementsOrientation
        }

        //zone variables
        private double              _tolerance;
        /// <summary>
        /// Stays CylindricalOrientation, the zero value, when no "ZoneType" pair is present.
        /// </summary>
        private GdtOrientationZoneType  _zoneType;
        /// <summary>
        /// Cast straight from the "Modifier" integer pair.
        /// </summary>
        private GdtMCM          _mcm;
        /// <summary>
        /// The three projected-zone fields are loaded independently, so the value and direction
        /// keep whatever was stored even when the enabled flag is false.
        /// </summary>
        private bool                _projectedZoneEnabled;
        private double              _projectedZoneValue;
        private bool                _projectedZoneFromTop;
        private bool                _isTangentPlane;
        private bool                _isMaxTolerance;
        private double              _maxTolerance;
        /// <summary>
        /// Taken from the related objects under "PlanarZoneVector". It is null when that pair is
        /// absent or holds something other than a GeoVector.
        /// </summary>
        private GeoVector           _planarZoneVector;

        public GdtOrientation() : base()
        {
        }

        /// <summary>
        /// The only persistence version this class accepts. Each subclass declares its own copy, so
        /// a load must pass every level's check.
        /// </summary>
        static int _version = 1;

        #region IGdtOrientation implementation
        [ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }

        [ComVisible(true)]
        public GdtOrientationZoneType ZoneType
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
        public bool IsTangentPlane
        {
            get
            {
                return _isTangentPlane;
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
        /// Returns the instance held in the field, not a copy, since GeoVector is a reference type.
        /// Changes made through the result are seen by this object.
        /// </summary>
        [ComVisible(true)]
        public GeoVector GetPlanarZoneVector()
        {
            return _planarZoneVector;
        }
        #endregion 

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // A wrong version throws instead of returning false, so callers must handle the
            // exception apart from a false result.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtOrientation");

            // The base state is loaded before this class's fields. A false from the base returns
            // at once and leaves every field here untouched.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            int counter = 0;

            // Scans in any order and stops after six matches or at the end of the list. A repeated
            // name is counted each time it appears and the later value wins, so the scan can end
            // before other names are reached.
            for (int index=0;counter<6&&index<integers.Count;index++)
            {
                GdtPersistancePair currentObject = integers[index];
                if 
                    (currentObject.Name.CompareTo("Modifier") == 0)
                {
                    counter++;
                    // The boxed value must be a GdtMCM or its underlying integer type, or the
                    // unboxing cast throws InvalidCastException.
                    _mcm = (GdtMCM) currentObject.NamedObject;
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("ProjectedZoneEnabled") == 0)
                {
                    counter ++;
                    // Any nonzero integer means true; for example 1 or -1 give true and 0 gives
                    // false. The same rule applies to the other flags below.
                    _projectedZoneEnabled = (((int) currentObject.NamedObject) != 0);
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("ProjectedZoneFromTop") == 0)
                {
                    counter ++;
                    _projectedZoneFromTop = (((int) currentObject.NamedObject) != 0);
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("ZoneType") == 0)
                {
                    counter ++;
                    // The stored integer must fall within the enum's three members to be
                    // meaningful. An out-of-range number still casts without error.
                    _zoneType = (GdtOrientationZoneType) currentObject.NamedObject;
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("IsTangentPlane") == 0)
                {
                    counter ++;
                    _isTangentPlane = (((int) currentObject.NamedObject) != 0);
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("IsMaxTolerance") == 0)
                {
                    counter ++;
                    _isMaxTolerance = (((int) currentObject.NamedObject) != 0);
                    continue;
                }
            }

            counter = 0;
            // Stops after three matches. Each value must be boxed as a double, because unboxing a
            // boxed int or float throws InvalidCastException.
            for (int index=0;counter<3 && index<doubles.Count;index++)
            {
                GdtPersistancePair currentObject = doubles[index];
                if 
                    (currentObject.Name.CompareTo("Tolerance") == 0)
                {
                    counter++;
                    _tolerance = (double) currentObject.NamedObject;
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("ProjectedZoneValue") == 0)
                {
                    counter++;
                    _projectedZoneValue = (double) currentObject.NamedObject;
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("MaxTolerance") == 0)
                {
                    counter++;
                    _maxTolerance = (double) currentObject.NamedObject;
                    continue;
                }
            }
            
            counter = 0;
            // Only one related object is wanted. The as cast yields null for a wrong type instead
            // of throwing.
            for (int index=0;counter<1 && index<relatedobjects.Count;index++)
            {
                GdtPersistancePair currentObject = relatedobjects[index];
                if 
                    (currentObject.Name.CompareTo("PlanarZoneVector") == 0)
                {
                    counter++;
                    _planarZoneVector = currentObject.NamedObject as GeoVector;
                    continue;
                }
            }
            
            
            // True only means the base load succeeded and the version matched. It does not show
            // that any of the named values were found.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
