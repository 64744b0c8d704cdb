using System;
using System.Collections.Generic;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a Straightness GD&T.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("07219F8F-7C3D-4e06-8F8B-A7122DE1DC0B")]
    public class GdtStraightness : GdtAnnotation, IGdtStraightness
    {
        #region Public Enumerations

        /// <summary>
        /// Determines the type of GD&T Straightness Zone: GdtStraightnessZoneType.CylindricalStraightness, GdtStraightnessZoneType.PlanarMedianStraightness or GdtStraightnessZoneType.SurfaceStraightness.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.Guid("E82FED99-6DA3-4492-A45C-662AA8E3D12B")]
        public enum GdtStraightnessZoneType
        {
            /// <summary>
            /// Constant value: describes a cylindrical zone.
            /// </summary>
            CylindricalStraightness,
            /// <summary>
            /// Constant value: describes a planar zone.
            /// </summary>
            PlanarMedianStraightness,
            /// <summary>
            /// Constant value: describes a surface zone.
            /// </summary>
            SurfaceStraightness
        }
        #endregion
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        #endregion

        #region Private Members
        /// <summary>
        /// Every field keeps its default (0, false, null or the first enum member) when its named
        /// pair is missing from the save.
        /// </summary>
        double _tolerance;
        GdtMCM _mcm;
        bool _perUnitLength;
        double _perUnitLengthDistance;
        GdtStraightnessZoneType _zoneType;
        bool _isMaxTolerance;
        double _maxTolerance;
        /// <summary>
        /// Stays null unless a "PlanarZoneVector" related object of type GeoUnitVector is loaded.
        /// </summary>
        GeoUnitVector _planarZoneVector;
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the GdtStraightness class.
        /// </summary>
        public GdtStraightness(): base()
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the nominal tolerance of the annotation used to describe the limits between which all inspected points are acceptable.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }
        /// <summary>
        /// Returns the Maximum Condition Modifier applicable to this annotation.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtMCM Modifier
        {
            get
            {
                return _mcm;
            }
        }
        /// <summary>
        /// Returns whether this tolerance is per-unit-length tolerance, i.e. 0.2/50 is equal to 0.04 over 10.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool PerUnitLength
        {
            get
            {
                return _perUnitLength;
            }
        }
        /// <summary>
        /// Returns the distance against which to normalized the tolerance value, i.e. 50 in 0.2/50 unit-per-distance tolerance. The returned value is 0 if tolerance is not unit-per-distance tolerance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double PerUnitLengthDistance
        {
            get
            {
                // This is 0 when "PerUnitLengthDistance" was not saved. Example: with 0.2/50 the
                // distance is 50, so a length of 10 allows 0.2 × 10 / 50 = 0.04.
                return _perUnitLengthDistance;
            }
        }
        /// <summary>
        /// Returns the GdtStraightnessZoneType value.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtStraightnessZoneType ZoneType
        {
            get
            {
                return _zoneType;
            }
        }
        /// <summary>
        /// Returns whether this straightness uses a maximum (+) tolerance well after the supplied tolerance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool IsMaxTolerance
        {
            get
            {
                return _isMaxTolerance;
            }
        }
        /// <summary>
        /// Returns the maximum (+) tolerance if applicable.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double MaxTolerance
        {
            get
            {
                // Read on load whether or not IsMaxTolerance is set.
                return _maxTolerance;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the planar zone vector.
        /// </summary>
        /// <returns>The planar zone vector.</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoUnitVector GetPlanarZoneVector()
        {
            return _planarZoneVector;
        }
        #endregion
        #region IGdtPersistance Methods

        /// <summary>
        /// Load the object that was previously Save in the Saveobject() method
        /// </summary>
        /// <param name="version">recorded version to match with the save object version before reading the content</param>
        /// <param name="integers">List of persisted integers</param>
        /// <param name="doubles">List of persisted doubles</param>
        /// <param name="strings">List of persisted strings</param>
        /// <param name="features">List of persisted features</param>
        /// <param name="annotations">List of persisted annotations</param>
        /// <param name="relatedobjects">List of persisted related objects</param>
        /// <returns>return true if succeeded</returns>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles,
                               GdtPersistancePairCollection strings, GdtPersistancePairCollection features,
                               GdtPersistancePairCollection annotations,
                               GdtPersistancePairCollection relatedobjects)
        {
            // A mismatch throws before any base state is read.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtStraightness");

            // Base annotation state is restored first; if it fails, nothing below is read.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // The limit of 4 matches the four integer names. Duplicates count toward it and can
            // end the loop early, leaving later names unread.
            int count = 0;
            // Read integers
            for (int i = 0, n = integers.Count; count < 4 && i < n; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("PerUnitLength") == 0)
                {
                    count++;
                    // Booleans are stored as ints, and any nonzero value means true.
                    _perUnitLength = (int)(pair.NamedObject) != 0;
                }
                else if (pair.Name.CompareTo("IsMaxTolerance") == 0)
                {
                    count++;
                    _isMaxTolerance = (int)(pair.NamedObject) != 0;
                }
                else if (pair.Name.CompareTo("GdtStraightnessZoneType") == 0)
                {
                    count++;
                    // Unboxing needs the enum or its underlying int type. Values outside 0–2 are
                    // kept without a check.
                    _zoneType = (GdtStraightnessZoneType)(pair.NamedObject);
                }
                else if (pair.Name.CompareTo("Modifier") == 0)
                {
                    count++;
                    // The unboxing cast throws when the stored value is not the enum or its
                    // underlying type.
                    _mcm = (GdtMCM)(pair.NamedObject);
                }
            }
            // The limit of 3 covers Tolerance, PerUnitLengthDistance and MaxTolerance.
            count = 0;
            // Read doubles
            for (int i = 0, n = doubles.Count; count < 3 && i < n; i++)
            {
                GdtPersistancePair pair = doubles[i];
                if (pair.Name.CompareTo("Tolerance") == 0)
                {
                    count++;
                    // Unboxing to double throws if the value was saved as another numeric type,
                    // such as an int.
                    _tolerance = (double)(pair.NamedObject);
                }
                else if (pair.Name.CompareTo("PerUnitLengthDistance") == 0)
                {
                    count++;
                    _perUnitLengthDistance = (double)(pair.NamedObject);
                }
                else if (pair.Name.CompareTo("MaxTolerance") == 0)
                {
                    count++;
                    _maxTolerance = (double)(pair.NamedObject);
                }
            }
            count = 0;
            // Read relatedobjects
            for (int i = 0, n = relatedobjects.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("PlanarZoneVector") == 0)
                {
                    count++;
                    // The "as" cast gives null instead of throwing when the saved object has
                    // another type.
                    _planarZoneVector = pair.NamedObject as GeoUnitVector;
                }
            }
            // Returns true even if some named values were absent, leaving those fields at their
            // defaults.
            return true;
        }
        #endregion
    }
}
