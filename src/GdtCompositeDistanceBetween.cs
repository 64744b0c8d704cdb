/*
 * Describes a composite distance-between dimension. On top of the base dimension tolerance it adds
 * a second, intra-feature set of type, nominal, tolerances, limits, fit code and decimal places.
 * It also adds direction, dimensionality, feature-of-size usage and origin features. Everything is
 * filled by LoadObject, which requires version 1, runs the base loader, then makes one pass over
 * each of the integer, double, string, feature and related-object collections. Integers, doubles
 * and strings are matched by name, while origin features are taken by position. The COM-visible
 * getters and GetDirectionVector only return what was loaded.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("9047DA5E-BF39-417b-946D-E3BB11CC95CD")]
    public class GdtCompositeDistanceBetween
        : GdtDimensionTolerance
        , IGdtCompositeDistanceBetween
    {
        /// <summary>
        /// Empty rather than null when no LimitsAndFitsCodeIntraFeature pair is loaded.
        /// </summary>
        string _limitsAndFitsCodeIntraFeature = "";
        GdtDistanceBetween.GdtDistanceBetweenDirection _direction;
        /// <summary>
        /// Filled from position 1 of the features collection, not by pair name.
        /// </summary>
        GdtFeature _originFeature;
        /// <summary>
        /// Filled from position 2 of the features collection, and null if the collection has fewer
        /// than three entries.
        /// </summary>
        GdtFeature _originFeatureIntraFeature;
        bool _normalTo;
        /// <summary>
        /// Null unless a DirectionVector related object is loaded.
        /// </summary>
        GeoUnitVector _directionVector;
        /// <summary>
        /// These are the intra-feature dimension type, nominal, tolerances, limits and decimal
        /// places. Each stays 0, or the enum's zero value, when its pair is absent.
        /// </summary>
        GdtDimensionTolerance.GdtDimensionType _dimensionTypeIntraFeature;
        double _nominalIntraFeature;
        double _minusToleranceIntraFeature;
        double _plusToleranceIntraFeature;
        double _upperLimitIntraFeature;
        double _lowerLimitIntraFeature;
        int _blockToleranceDecimalPlacesIntraFeature;
        
        /// <summary>
        /// Feature-of-size usages for the feature and its origin, in both the outer and
        /// intra-feature tiers. Each is read from a same-named integer pair.
        /// </summary>
        GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage _featureFosUsage;
        GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage _originFeatureFosUsage;
        GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage _featureFosUsageIntraFeature;
        GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage _originFeatureFosUsageIntraFeature;
        /// <summary>
        /// Defaults to Dimension3D, which is kept when no Dimension pair is loaded.
        /// </summary>
        GdtDistanceBetween.GdtDistanceDimension _dimension = GdtDistanceBetween.GdtDistanceDimension.Dimension3D;
        static int _version = 1;

        public GdtCompositeDistanceBetween()
        {
        }

        [ComVisible(true)]
        public GdtDimensionTolerance.GdtDimensionType TypeIntraFeature
        {
            get
            {
                return _dimensionTypeIntraFeature;
            }
        }

        [ComVisible(true)]
        public double NominalIntraFeature
        {
            get
            {
                return _nominalIntraFeature;
            }
        }

        [ComVisible(true)]
        public double MinusToleranceIntraFeature
        {
            get
            {
                return _minusToleranceIntraFeature;
            }
        }

        [ComVisible(true)]
        public double PlusToleranceIntraFeature
        {
            get
            {
                return _plusToleranceIntraFeature;
            }
        }

        [ComVisible(true)]
        public double UpperLimitIntraFeature
        {
            get
            {
                return _upperLimitIntraFeature;
            }
        }

        [ComVisible(true)]
        public double LowerLimitIntraFeature
        {
            get
            {
                return _lowerLimitIntraFeature;
            }
        }

        [ComVisible(true)]
        public string LimitsAndFitsCodeIntraFeature
        {
            get
            {
                return _limitsAndFitsCodeIntraFeature;
            }
        }

        [ComVisible(true)]
        public int BlockToleranceDecimalPlacesIntraFeature
        {
            get
            {
                return _blockToleranceDecimalPlacesIntraFeature;
            }
        }

        [ComVisible(true)]
        public GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage OriginFeatureFosUsage
        {
            get
            {
                return _originFeatureFosUsage;
            }
        }

        [ComVisible(true)]
        public GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage FeatureFosUsage
        {
            get
            {
                return _featureFosUsage;
            }
        }

        [ComVisible(true)]
        public GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage OriginFeatureFosUsageIntraFeature
        {
            get
            {
                return _originFeatureFosUsageIntraFeature;
            }
        }

        [ComVisible(true)]
        public GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage FeatureFosUsageIntraFeature
        {
            get
            {
                return _featureFosUsageIntraFeature;
            }
        }

        [ComVisible(true)]
        public GdtDistanceBetween.GdtDistanceBetweenDirection Direction
        {
            get
            {
                return _direction;
            }
        }

        [ComVisible(true)]
        public GdtFeature OriginFeature
        {
            get
            {
                return _originFeature;
            }
        }

        [ComVisible(true)]
        public GdtDistanceBetween.GdtDistanceDimension Dimension
        {
            get
            {
                return _dimension;
            }
        }

        [ComVisible(true)]
        public bool NormalTo
        {
            get
            {
                return _normalTo;
            }
        }

        /// <summary>
        /// Returns the loaded vector object itself, or null if none was loaded.
        /// </summary>
        [ComVisible(true)]
        public GeoUnitVector GetDirectionVector()
        {
            return _directionVector;
        }

        [ComVisible(true)]
        public GdtFeature OriginFeatureIntraFeature
        {
            get
            {
                return _originFeatureIntraFeature;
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
            // Any version but 1 throws, before the base loader runs.
            if (version != _version)
            {
                throw new Exception("Invalid persistance version in GdtCompositeDistanceBetween");
            }

            // A failed base load returns false with every field of this class still at its
            // default.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

            // Nine integer names are recognised, and the scan ends as soon as nine matches have
            // been counted. A repeated name counts twice, so a duplicate can end the scan before a
            // later, different name is read.
            for (int c = 0, i = 0; c<9 && i < integers.Count; ++i)
            {
                GdtPersistancePair p = integers[i];
                if (p.Name.CompareTo("Direction") == 0)
                {
                    ++c;
                    _direction = (GdtDistanceBetween.GdtDistanceBetweenDirection)p.NamedObject;
                }
                else if (p.Name.CompareTo("Dimension") == 0)
                {
                    ++c;
                    // Overwrites the Dimension3D default only when a Dimension pair is present.
                    _dimension = (GdtDistanceBetween.GdtDistanceDimension)p.NamedObject;
                }
                else if (p.Name.CompareTo("NormalTo") == 0)
                {
                    ++c;
                    // Nonzero integers mean true; for example, 1 sets NormalTo and 0 clears it.
                    _normalTo = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("TypeIntraFeature") == 0)
                {
                    ++c;
                    // The integer is cast straight to the enum with no range check.
                    _dimensionTypeIntraFeature = (GdtDimensionTolerance.GdtDimensionType)p.NamedObject;
                }
                else if (p.Name.CompareTo("BlockToleranceDecimalPlacesIntraFeature") == 0)
                {
                    ++c;
                    // The value is unboxed as int, so a pair holding another boxed type throws
                    // InvalidCastException.
                    _blockToleranceDecimalPlacesIntraFeature = (int)p.NamedObject;
                }
                else if (p.Name.CompareTo("FeatureFosUsage") == 0)
                {
                    ++c;
                    _featureFosUsage = (GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage)p.NamedObject;
                }
                else if (p.Name.CompareTo("OriginFeatureFosUsage") == 0)
                {
                    ++c;
                    _originFeatureFosUsage = (GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage)p.NamedObject;
                }
                else if (p.Name.CompareTo("FeatureFosUsageIntraFeature") == 0)
                {
                    ++c;
                    _featureFosUsageIntraFeature = (GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage)p.NamedObject;
                }
                else if (p.Name.CompareTo("OriginFeatureFosUsageIntraFeature") == 0)
                {
                    ++c;
                    _originFeatureFosUsageIntraFeature = (GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage)p.NamedObject;
                }
            }

            // Five intra-feature doubles are read the same way. For example, pairs
            // NominalIntraFeature=10.0 and PlusToleranceIntraFeature=0.1 set those two fields and
            // leave the other three at 0.
            for (int c = 0, i = 0; c < 5 && i < doubles.Count; ++i)
            {
                GdtPersistancePair p = doubles[i];
                if (p.Name.CompareTo("NominalIntraFeature") == 0)
                {
                    ++c;
                    _nominalIntraFeature = (double)p.NamedObject;
                }
                else if (p.Name.CompareTo("MinusToleranceIntraFeature") == 0)
                {
                    ++c;
                    _minusToleranceIntraFeature = (double)p.NamedObject;
                }
                else if (p.Name.CompareTo("PlusToleranceIntraFeature") == 0)
                {
                    ++c;
                    _plusToleranceIntraFeature = (double)p.NamedObject;
                }
                else if (p.Name.CompareTo("UpperLimitIntraFeature") == 0)
                {
                    ++c;
                    _upperLimitIntraFeature = (double)p.NamedObject;
                }
                else if (p.Name.CompareTo("LowerLimitIntraFeature") == 0)
                {
                    ++c;
                    _lowerLimitIntraFeature = (double)p.NamedObject;
                }
            }

            // Stops at the first LimitsAndFitsCodeIntraFeature match, and the string is stored as
            // given, null included.
            for (int c = 0, i = 0; c < 1 && i < strings.Count; ++i)
            {
                GdtPersistancePair p = strings[i];
                if (p.Name.CompareTo("LimitsAndFitsCodeIntraFeature") == 0)
                {
                    ++c;
                    _limitsAndFitsCodeIntraFeature = (string)p.NamedObject;
                }
            }

            // Starts at index 1, so entry 0 of the features collection is never read here, and
            // pair names are ignored. With four entries, index 1 becomes the origin feature, index
            // 2 the intra-feature origin, and f reaching 2 stops the loop before index 3.
            for (int f = 0, i = 1; f<2 && i < features.Count; ++i)
            {
                // Index 1 is always visited first, so this branch runs at most once and the else
                // branch handles only index 2.
                if (i == 1)
                {
                    GdtPersistancePair p = features[i];
                    ++f;
                    // The as-conversion leaves the field null if the entry isn't a GdtFeature.
                    _originFeature = p.NamedObject as GdtFeature;
                }
                else
                {
                    GdtPersistancePair p = features[i];
                    ++f;
                    _originFeatureIntraFeature = p.NamedObject as GdtFeature;
                }
            }

            // Only one related object, DirectionVector, is looked for, and any other related
            // objects are skipped.
            for (int c = 0, i = 0; c < 1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair p = relatedobjects[i];
                if (p.Name.CompareTo("DirectionVector") == 0)
                {
                    ++c;
                    _directionVector = p.NamedObject as GeoUnitVector;
                }
            }
            
            // Returns true even if none of this class's names were found, since absent values keep
            // their defaults.
            return true;
        }
    }
}
