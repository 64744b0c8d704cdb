/*
 * Adds lower-tier tolerance values and three datum flags to the profile data loaded by GdtProfile,
 * and exposes them read-only over COM. LoadObject checks the class version and runs the base load.
 * It then scans the integers for four flags and the doubles for two values, matching by name. Any
 * name that is missing leaves its field at zero or false.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("4A3CF5B6-B188-477b-9AE3-5FDF45DCD145")]

    public class GdtCompositeSurfaceProfile : GdtProfile, IGdtCompositeSurfaceProfile
    {

        /// <summary>
        /// Both lower-tier doubles come from the doubles collection; a missing entry leaves 0.
        /// </summary>
        double _toleranceLowerTier;
        double _outerToleranceValueLowerTier;
        bool _primaryInLowerTier;
        bool _secondaryInLowerTier;
        bool _tertiaryInLowerTier;
        bool _isStatisticalLowerTier;

        public GdtCompositeSurfaceProfile() { }

        [ComVisibleAttribute(true)]
        public double ToleranceLowerTier
        {
            get { return _toleranceLowerTier; }
        }

        [ComVisibleAttribute(true)]
        public double OuterToleranceValueLowerTier
        {
            get { return _outerToleranceValueLowerTier; }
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
            // A mismatch throws instead of returning false, unlike the base-load failure below.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCompositeSurfaceProfile");

            // The base class loads first; if it fails, none of this class's fields are changed.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int expectedCount = 0;

            int count = 0;
            // The scan stops after four matches or at the end of integers. Duplicates count toward
            // the four, so PrimaryInLowerTier stored twice leaves room for only two other names.
            while (expectedCount < 4 && count < integers.Count)
            {
                GdtPersistancePair obj = integers[count];

                if (obj.Name.CompareTo("PrimaryInLowerTier") == 0)
                {
                    ++expectedCount;
                    // Any nonzero integer is read as true.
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

            expectedCount = 0;
            count = 0;
            // Looks for two double names, in any order; other names are skipped without counting.
            while (expectedCount < 2 && count < doubles.Count)
            {
                GdtPersistancePair obj = doubles[count];

                if (obj.Name.CompareTo("ToleranceLowerTier") == 0)
                {
                    ++expectedCount;
                    _toleranceLowerTier = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("OuterToleranceValueLowerTier") == 0)
                {
                    ++expectedCount;
                    _outerToleranceValueLowerTier = (double)obj.NamedObject;
                }

                ++count;
            }

            // True is returned however many names matched.
            return true;
        }
    }


}
