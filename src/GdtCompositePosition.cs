/*
 * Holds the values of a position tolerance that has paired upper and lower tier settings, and
 * exposes them read-only to COM clients. LoadObject is the only code that sets the fields. It
 * first checks the class version and lets the base class load its own data. It then scans the
 * integer, double and related-object pairs by name and copies each match into its field. A field
 * whose name never appears keeps its default (zero, false or null), so a getter cannot tell a
 * stored zero from a missing entry.
 */
using System;
using System.Linq;
using SolidWorks.Geometry;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("47B3AB1F-B4E0-4791-8424-DE45A6A972A6")]

    public class GdtCompositePosition : GdtWithDatums, IGdtCompositePosition
    {

        /// <summary>
        /// Upper-tier tolerance, read from the doubles entry named Tolerance; lower-tier values use
        /// the LowerTier suffix in both field and entry names.
        /// </summary>
        double _tolerance;
        GdtPosition.GdtPositionZoneType _zoneType;
        GdtMCM _mcm;
        GdtMCM _modifierLowerTier;
        bool _projectedZoneEnabled;
        double _projectedZoneValue;
        bool _projectedZoneFromTop;
        bool _projectedZoneEnabledLowerTier;
        double _projectedZoneValueLowerTier;
        bool _projectedZoneFromTopLowerTier;
        /// <summary>
        /// The flag and its value come from different collections (integers and doubles), so either
        /// can be present without the other.
        /// </summary>
        bool _isMaxTolerance;
        double _maxTolerance;
        bool _isMaxToleranceLowerTier;
        double _maxToleranceLowerTier;
        double _toleranceLowerTier;
        /// <summary>
        /// These three flags are stored as integers; any nonzero value reads as true.
        /// </summary>
        bool _primaryInLowerTier;
        bool _secondaryInLowerTier;
        bool _tertiaryInLowerTier;
        /// <summary>
        /// Read from relatedobjects rather than features; it stays null if the PlanarZoneVector
        /// entry is absent or does not hold a GeoVector.
        /// </summary>
        GeoVector _planarZoneVector;
        bool _isStatisticalLowerTier;


        public GdtCompositePosition() { }

        [ComVisibleAttribute(true)]
        public double Tolerance
        {
            get { return _tolerance; }
        }

        [ComVisibleAttribute(true)]
        public GdtPosition.GdtPositionZoneType ZoneType
        {
            get { return _zoneType; }
        }

        [ComVisibleAttribute(true)]
        public GdtMCM Modifier
        {
            get { return _mcm; }
        }

        [ComVisibleAttribute(true)]
        public GdtMCM ModifierLowerTier
        {
            get { return _modifierLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public bool ProjectedZoneEnabled
        {
            get { return _projectedZoneEnabled; }
        }

        [ComVisibleAttribute(true)]
        public double ProjectedZoneValue
        {
            get { return _projectedZoneValue; }
        }

        [ComVisibleAttribute(true)]
        public bool ProjectedZoneFromTop
        {
            get { return _projectedZoneFromTop; }
        }

        [ComVisibleAttribute(true)]
        public bool ProjectedZoneEnabledLowerTier
        {
            get { return _projectedZoneEnabledLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public double ProjectedZoneValueLowerTier
        {
            get { return _projectedZoneValueLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public bool ProjectedZoneFromTopLowerTier
        {
            get { return _projectedZoneFromTopLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public bool IsMaxTolerance
        {
            get { return _isMaxTolerance; }
        }

        [ComVisibleAttribute(true)]
        public double MaxTolerance
        {
            get { return _maxTolerance; }
        }

        [ComVisibleAttribute(true)]
        public bool IsMaxToleranceLowerTier
        {
            get { return _isMaxToleranceLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public double MaxToleranceLowerTier
        {
            get { return _maxToleranceLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public double ToleranceLowerTier
        {
            get { return _toleranceLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public bool PrimaryInLowerTier
        {
            get { return _primaryInLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public bool SecondaryInLowerTier
        {
            get { return _secondaryInLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public bool TertiaryInLowerTier
        {
            get { return _tertiaryInLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public GeoVector GetPlanarZoneVector()
        {
            return _planarZoneVector;
        }

        [ComVisibleAttribute(true)]
        public bool IsStatisticalLowerTier
        {
            get { return _isStatisticalLowerTier; }
        }

        /// <summary>
        /// LoadObject accepts only this exact version number and throws for any other.
        /// </summary>
        private static int _version = 1; //class version to aid for future updates

        [ComVisibleAttribute(false)]
        public override bool LoadObject(int version,
                                  GdtPersistancePairCollection integers,
                                  GdtPersistancePairCollection doubles,
                                  GdtPersistancePairCollection strings,
                                  GdtPersistancePairCollection features,
                                  GdtPersistancePairCollection annotations,
                                  GdtPersistancePairCollection relatedobjects)
        {
            // A version mismatch throws, but a base-class load failure returns false, so callers
            // have to handle both outcomes.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCompositePosition");

            // The base class loads first. If it reports failure, this method returns before
            // touching any field, so the fields keep their previous values.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // expectedCount counts matched names so that each scan can stop as soon as every known
            // name has been seen; unrecognised names are skipped without being counted.
            int expectedCount = 0;

            int count = 0;
            // 13 is the number of integer names tested below. A repeated name is counted again, so
            // duplicates can end the scan early: Modifier stored twice uses two of the 13 matches,
            // and the last name in storage order may never be read.
            while (expectedCount < 13 && count < integers.Count)
            {
                GdtPersistancePair obj = integers[count];

                if (obj.Name.CompareTo("Modifier") == 0)
                {
                    ++expectedCount;
                    _mcm = (GdtMCM)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("ModifierLowerTier") == 0)
                {
                    ++expectedCount;
                    _modifierLowerTier = (GdtMCM)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("ProjectedZoneEnabled") == 0)
                {
                    ++expectedCount;
                    // Booleans are persisted as integers; 0 becomes false and any other value
                    // true.
                    _projectedZoneEnabled = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("ProjectedZoneFromTop") == 0)
                {
                    ++expectedCount;
                    _projectedZoneFromTop = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("ProjectedZoneEnabledLowerTier") == 0)
                {
                    ++expectedCount;
                    _projectedZoneEnabledLowerTier = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("ProjectedZoneFromTopLowerTier") == 0)
                {
                    ++expectedCount;
                    _projectedZoneFromTopLowerTier = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("ZoneType") == 0)
                {
                    ++expectedCount;
                    _zoneType = (GdtPosition.GdtPositionZoneType)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("IsMaxTolerance") == 0)
                {
                    ++expectedCount;
                    _isMaxTolerance = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("IsMaxToleranceLowerTier") == 0)
                {
                    ++expectedCount;
                    _isMaxToleranceLowerTier = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("PrimaryInLowerTier") == 0)
                {
                    ++expectedCount;
                    _primaryInLowerTier = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("SecondaryInLowerTier") == 0)
                {
                    ++expectedCount;
                    _secondaryInLowerTier = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("TertiaryInLowerTier") == 0)
                {
                    ++expectedCount;
                    _tertiaryInLowerTier = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("IsStatisticalLowerTier") == 0)
                {
                    ++expectedCount;
                    _isStatisticalLowerTier = ((int)obj.NamedObject) != 0;
                }

                ++count;
            }

            // Both counters are reset before each collection. The same match-and-stop scheme runs
            // over the doubles with its six names, in any storage order.
            expectedCount = 0;
            count = 0;
            while (expectedCount < 6 && count < doubles.Count)
            {
                GdtPersistancePair obj = doubles[count];

                if (obj.Name.CompareTo("Tolerance") == 0)
                {
                    ++expectedCount;
                    _tolerance = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("ProjectedZoneValue") == 0)
                {
                    ++expectedCount;
                    _projectedZoneValue = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("ProjectedZoneValueLowerTier") == 0)
                {
                    ++expectedCount;
                    _projectedZoneValueLowerTier = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("MaxTolerance") == 0)
                {
                    ++expectedCount;
                    _maxTolerance = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("ToleranceLowerTier") == 0)
                {
                    ++expectedCount;
                    _toleranceLowerTier = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("MaxToleranceLowerTier") == 0)
                {
                    ++expectedCount;
                    _maxToleranceLowerTier = (double)obj.NamedObject;
                }

                ++count;
            }

            expectedCount = 0;
            count = 0;
            // Only PlanarZoneVector is looked for here. Strings, features and annotations are used
            // only by passing them to the base class.
            while (expectedCount < 1 && count < relatedobjects.Count)
            {
                GdtPersistancePair obj = relatedobjects[count];

                if (obj.Name.CompareTo("PlanarZoneVector") == 0)
                {
                    ++expectedCount;
                    // as yields null when the entry is not a GeoVector, so a wrongly typed entry
                    // looks the same as a missing one.
                    _planarZoneVector = obj.NamedObject as GeoVector;
                }

                ++count;
            }

            // Returns true even when none of the expected names were found.
            return true;
        }

    }


}
