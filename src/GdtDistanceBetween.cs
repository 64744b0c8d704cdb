/*
 * A distance dimension between features. It adds a direction mode, an optional direction vector,
 * an origin feature, a 1D/2D/3D choice, a normal-to flag, pattern treatment and a feature-of-size
 * usage for each end. LoadObject checks the version and runs the GdtDimensionTolerance load. It
 * then reads six named integers, takes the origin feature from the second feature pair and takes
 * the DirectionVector related object. Fields not found keep their initializer defaults.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtDistanceBetween
    /// </summary>
    [Guid("64D056D5-B54F-4215-B062-C58EA1BD8F54"), 
        ComVisible(true)]
    public class GdtDistanceBetween : GdtDimensionTolerance, IGdtDistanceBetween, 
        IGdtPersistance
    {
		
        public GdtDistanceBetween()
        {
        }

        #region IGdtDistanceBetween Members

        /// <summary>
        /// Stored integers map by number, so 3 gives ZAxis; None (0) is the default when no
        /// Direction pair exists.
        /// </summary>
        [ComVisible(true)]
        [Guid("BB35590A-330C-4bd9-9130-E12BFBF425D1")]
        public enum GdtDistanceBetweenDirection
        {
            None = 0,
            XAxis = 1,
            YAxis = 2,
            ZAxis = 3,
            SetVector = 4,
        }

        /// <summary>
        /// Dimension3D (2) is the default rather than the zero member, so a missing Dimension pair
        /// gives Dimension3D while a stored 0 gives Dimension1D.
        /// </summary>
        [ComVisible(true)]
        [Guid("ACE1125E-13BA-43d0-9187-558CAD031E05")]
        public enum GdtDistanceDimension
        {
            Dimension1D = 0,
            Dimension2D = 1,
            Dimension3D = 2,
        }

        /// <summary>
        /// Used for both FeatureFosUsage and OriginFeatureFosUsage, and Center (0) is the default
        /// for each.
        /// </summary>
        [ComVisible(true)]
        [Guid("0619EEF4-AB76-47a6-B2AC-0E0F32CFF0ED")]
        public enum GdtDistanceFeatureOfSizeUsage
        {
            Center = 0,
            MinimumSide = 1,
            MaximumSide = 2,
        }

        [ComVisible(true)]
        public GdtDistanceBetweenDirection Direction
        {
            get { return _direction; }
        }

        [ComVisible(true)]
        public GdtFeature OriginFeature
        {
            get { return _originFeature; }
        }

        [ComVisible(true)]
        public GdtDistanceDimension Dimension
        {
            get { return _dimension; }
        }

        [ComVisible(true)]
        public bool NormalTo
        {
            get { return _normalTo; }
        }

        /// <summary>
        /// Returns the loaded vector. It is null when the related objects held no DirectionVector
        /// pair or that pair's value was not a GeoUnitVector.
        /// </summary>
        [ComVisible(true)]
        public GeoUnitVector GetDirectionVector()
        {
            return _directionVector;
        }

        [ComVisible(true)]
        public GdtPatternTreatmentType PatternTreatment
        {
            get { return _patternTreatmentType; }
        }

        [ComVisible(true)]
        public GdtDistanceFeatureOfSizeUsage OriginFeatureFosUsage
        {
            get { return _originFeatureFosUsage; }
        }

        [ComVisible(true)]
        public GdtDistanceFeatureOfSizeUsage FeatureFosUsage
        {
            get { return _featureFosUsage; }
        }
        #endregion

        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtDistanceBetween");

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = integers.Count;
            int num = 0;
            // Stops after six matches. Repeated names count too, so duplicates can end the scan
            // early, while pairs the base class reads are skipped without counting.
            for (int i = 0; i < count && num < 6; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("Direction") == 0)
                {
                    ++num;
                    // The cast maps the stored number onto the enum without a range check, so a
                    // value such as 9 becomes an unnamed GdtDistanceBetweenDirection.
                    _direction = (GdtDistanceBetweenDirection)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Dimension") == 0)
                {
                    ++num;
                    _dimension = (GdtDistanceDimension)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("NormalTo") == 0)
                {
                    ++num;
                    // Any nonzero integer sets NormalTo; 0, or a missing pair, leaves it false.
                    _normalTo = (int)pair.NamedObject != 0;
                }
                else if (pair.Name.CompareTo("PatternTreatment") == 0)
                {
                    ++num;
                    _patternTreatmentType = (GdtPatternTreatmentType)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("FeatureFosUsage") == 0)
                {
                    ++num;
                    _featureFosUsage = (GdtDistanceFeatureOfSizeUsage)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("OriginFeatureFosUsage") == 0)
                {
                    ++num;
                    _originFeatureFosUsage = (GdtDistanceFeatureOfSizeUsage)pair.NamedObject;
                }
            }

            num = 0;
            count = features.Count;
            // Starts at index 1, so the first feature pair is skipped and the second, regardless
            // of name, becomes OriginFeature. Fewer than two pairs leave it null.
            for (int i = 1; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = features[i];
                ++num;
                _originFeature = pair.NamedObject as GdtFeature;
            }

            num = 0;
            count = relatedobjects.Count;
            // Only a pair named DirectionVector is used, and the first one found ends the loop.
            for (int i = 0; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("DirectionVector") == 0)
                {
                    ++num;
                    _directionVector = pair.NamedObject as GeoUnitVector;
                }
            }

            // Returns true whenever the version matches and the base load succeeds, even if none
            // of these pairs was found.
            return true;
        }
        #endregion

        /// <summary>
        /// These are the values any field keeps when its pair is absent from the stored data.
        /// </summary>
        private GdtDistanceBetweenDirection _direction = GdtDistanceBetweenDirection.None;
        private GdtFeature _originFeature = null;
        private bool _normalTo = false;
        private GeoUnitVector _directionVector = null;
        private GdtPatternTreatmentType _patternTreatmentType = GdtPatternTreatmentType.IndividualFeatures;
        private GdtDistanceDimension _dimension = GdtDistanceDimension.Dimension3D;
        private GdtDistanceFeatureOfSizeUsage _featureFosUsage = GdtDistanceFeatureOfSizeUsage.Center;
        private GdtDistanceFeatureOfSizeUsage _originFeatureFosUsage = GdtDistanceFeatureOfSizeUsage.Center;

        static int _version = 1;
    }
}
