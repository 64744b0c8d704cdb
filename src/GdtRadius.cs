/*
 * Adds a pattern treatment type and a torus dimension type to the data that GdtDimensionTolerance
 * loads, and exposes both read-only to COM. LoadObject accepts only version 1 and lets the base
 * load first. It then reads both values by name from the integers collection; the other
 * collections go only to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtRadius.
    /// </summary>
    [ComVisible(true)]
    [Guid("330F989E-ED97-4abc-B144-52DB1BB924CD")]
    public class GdtRadius : GdtDimensionTolerance, IGdtRadius
    {
        /// <summary>
        /// Holds the zero value of its enum until a "PatternTreatment" entry is loaded.
        /// </summary>
        private GdtPatternTreatmentType _patternTreatmentType;
        private GdtTorusDimensionType _torusDimensionType;

        public GdtRadius():base()
        {
        }

        #region IGdtRadius Members

        [ComVisible(true)]
        public GdtPatternTreatmentType PatternTreatment
        {
            get
            {
                return _patternTreatmentType;
            }
        }

        [ComVisible(true)]
        public GdtTorusDimensionType TorusDimensionType
        {
            get
            {
                return _torusDimensionType;
            }
        }
        
        #endregion IGdtRadius Members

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
            // The version is checked before the base loader runs, so a mismatch throws with
            // nothing read.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtRadius");

            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the integers
            int found = 0;
            // The scan stops after two recognised names. A repeated name counts twice, and its
            // later value replaces the earlier one.
            for(int i = 0; found < 2 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if(pair.Name.CompareTo("PatternTreatment") == 0)
                {
                    ++found;
                    // The stored object is unboxed straight to the enum. An integer with no
                    // matching member is still stored, because enum casts do not check for defined
                    // values.
                    _patternTreatmentType = (GdtPatternTreatmentType)pair.NamedObject;
                }
                else if(pair.Name.CompareTo("TorusDimensionType") == 0)
                {
                    ++found;
                    _torusDimensionType = (GdtTorusDimensionType)pair.NamedObject;
                }
            }

            // Returns true even when neither name was present.
            return true;
        }

    }
}
