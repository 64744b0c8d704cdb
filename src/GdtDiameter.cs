/*
 * A diameter dimension that adds pattern treatment, a torus major/minor choice, and independency
 * and envelope flags to the GdtDimensionTolerance values. Both enum types are nested in that base
 * class and are used here through inheritance. LoadObject runs the base load, then reads four
 * named integers, turning any nonzero value into true for the flags.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtDiameter
    /// </summary>
    [Guid("9F378231-C2A6-4242-95F0-B74B44CF527A"), 
        ComVisible(true)]
    public class GdtDiameter : GdtDimensionTolerance, IGdtDiameter, IGdtPersistance
    {
        /// <summary>
        /// None of these fields has an initializer, so without a pair they hold the zero members,
        /// IndividualFeatures and MajorDiameter, or false.
        /// </summary>
        private GdtPatternTreatmentType _patternTreatmentType;
        private GdtTorusDimensionType _torusDimensionType;
        private bool _isIndependencyRequirement;
        private bool _isEnvelopeRequirement;

        public GdtDiameter()
        {
        }

        #region IGdtDiameter Members

        [ComVisible(true)]
        public GdtPatternTreatmentType PatternTreatment
        {
            get { return _patternTreatmentType; }
        }

        [ComVisible(true)]
        public GdtTorusDimensionType TorusDimensionType
        {
            get { return _torusDimensionType; }
        }

        [ComVisible(true)]
        public bool IsIndependencyRequirement
        {
            get { return _isIndependencyRequirement; }
        }

        [ComVisible(true)]
        public bool IsEnvelopeRequirement
        {
            get { return _isEnvelopeRequirement; }
        }
        #endregion


        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Any version other than 1 throws here. The base check compares the same number with
            // its own copy, which is also 1.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtDiameter");

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = integers.Count;
            int num = 0;
            // The scan ends after four matches. A repeated name also counts, so a duplicate can
            // stop it before all four fields are set, and the later value of a duplicate wins.
            // Pairs the base reads, such as Type, share this collection and are passed over
            // without counting.
            for (int i = 0; i < count && num < 4; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("PatternTreatment") == 0)
                {
                    ++num;
                    _patternTreatmentType = (GdtPatternTreatmentType)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("IsIndependencyRequirement") == 0)
                {
                    ++num;
                    // For example, a stored 2 gives true and 0 gives false. The value has to be a
                    // boxed int or the unboxing throws.
                    _isIndependencyRequirement = (int)pair.NamedObject != 0;
                }
                else if (pair.Name.CompareTo("IsEnvelopeRequirement") == 0)
                {
                    ++num;
                    _isEnvelopeRequirement = (int)pair.NamedObject != 0;
                }
                else if (pair.Name.CompareTo("TorusDimensionType") == 0)
                {
                    ++num;
                    _torusDimensionType = (GdtTorusDimensionType)pair.NamedObject;
                }
            }

            return true;
        }
        #endregion

        private static int _version = 1;
    }
}
