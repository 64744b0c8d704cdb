/*
 * Extends a profile tolerance with a lower tier: its tolerance and outer tolerance values,
 * lower-tier flags, a statistical flag, and a planar zone vector. LoadObject requires version 1
 * and lets the profile base load first. It then reads four integer flags, two doubles and one
 * related vector by name. All members exposed to COM are read-only and return what was loaded, so
 * unloaded values stay at 0, false or null.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("C270C35E-8EB4-4838-B3AB-C091BC6E23A7")]
    public class GdtCompositeLineProfile : GdtProfile, IGdtCompositeLineProfile
    {
        /// <summary>
        /// Both lower-tier doubles remain 0 when their pairs are absent.
        /// </summary>
        double _toleranceLowerTier;
        double _outerToleranceValueLowerTier;
        /// <summary>
        /// Primary, secondary and tertiary lower-tier flags, each set from a same-named integer
        /// pair; all stay false unless loaded.
        /// </summary>
        bool _primaryInLowerTier;
        bool _secondaryInLowerTier;
        bool _tertiaryInLowerTier;
        /// <summary>
        /// Null unless a PlanarZoneVector related object is loaded; GetPlanarZoneVector returns
        /// this reference unchanged.
        /// </summary>
        GeoUnitVector _planarZoneVector;
        bool _isStatisticalLowerTier;
        static int _version = 1;
        public GdtCompositeLineProfile()
        {
        }

        [ComVisible(true)]
        public double ToleranceLowerTier
        {
            get
            {
                return _toleranceLowerTier;
            }
        }

        [ComVisible(true)]
        public double OuterToleranceValueLowerTier
        {
            get
            {
                return _outerToleranceValueLowerTier;
            }
        }

        [ComVisible(true)]
        public bool PrimaryInLowerTier
        {
            get
            {
                return _primaryInLowerTier;
            }
        }

        [ComVisible(true)]
        public bool SecondaryInLowerTier
        {
            get
            {
                return _secondaryInLowerTier;
            }
        }

        [ComVisible(true)]
        public bool TertiaryInLowerTier
        {
            get
            {
                return _tertiaryInLowerTier;
            }
        }

        [ComVisible(true)]
        public GeoUnitVector GetPlanarZoneVector()
        {
            return _planarZoneVector;
        }

        [ComVisible(true)]
        public bool IsStatisticalLowerTier
        {
            get
            {
                return _isStatisticalLowerTier;
            }
        }

        [ComVisible(false)]
        public override bool LoadObject
            (int version
            , GdtPersistancePairCollection integers
            , GdtPersistancePairCollection doubles
            , GdtPersistancePairCollection strings
            , GdtPersistancePairCollection features
            , GdtPersistancePairCollection annotations
            , GdtPersistancePairCollection relatedobjects
            )
        {
            // Any version but 1 throws before the base loader runs or any field is touched.
            if (version != _version)
            {
                throw new Exception("Invalid persistance version in GdtCompositeLineProfile");
            }

            // A false from the base loader is passed on without reading this class's pairs.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

            // The scan ends after four matched names. For example, integers
            // [IsStatisticalLowerTier=1, PrimaryInLowerTier=0] set those two flags to true and
            // false and leave the other two false.
            for (int c = 0, i = 0; c<4 && i < integers.Count; ++i)
            {
                GdtPersistancePair p = integers[i];
                if (p.Name.CompareTo("PrimaryInLowerTier") == 0)
                {
                    ++c;
                    // Any nonzero integer counts as true; only 0 gives false.
                    _primaryInLowerTier = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("SecondaryInLowerTier") == 0)
                {
                    ++c;
                    _secondaryInLowerTier = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("TertiaryInLowerTier") == 0)
                {
                    ++c;
                    _tertiaryInLowerTier = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("IsStatisticalLowerTier") == 0)
                {
                    ++c;
                    _isStatisticalLowerTier = ((int)p.NamedObject == 0) ? false : true;
                }
            }

            // Two double names are looked for, and the cast throws if a matching pair holds a
            // non-double boxed value.
            for (int c = 0, i = 0; c<2 && i < doubles.Count; ++i)
            {
                GdtPersistancePair p = doubles[i];
                if (p.Name.CompareTo("ToleranceLowerTier") == 0)
                {
                    ++c;
                    _toleranceLowerTier = (double)p.NamedObject;
                }
                else if (p.Name.CompareTo("OuterToleranceValueLowerTier") == 0)
                {
                    ++c;
                    _outerToleranceValueLowerTier = (double)p.NamedObject;
                }
            }

            for (int c = 0, i = 0; c<1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair p = relatedobjects[i];
                if (p.Name.CompareTo("PlanarZoneVector") == 0)
                {
                    ++c;
                    // The as-conversion yields null instead of throwing if the pair holds another
                    // type.
                    _planarZoneVector = p.NamedObject as GeoUnitVector;
                }
            }

            // True means both the base and this class loaded; missing names do not cause a false
            // result.
            return true;
        }
    }
}
