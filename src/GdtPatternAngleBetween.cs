/*
 * A dimension tolerance for the angle between pattern members that adds no fields. LoadObject only
 * checks its own version and then defers all loading to GdtDimensionTolerance.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPatternAngleBetween.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("5547BC14-3B79-41dd-8A84-35A80492E671")]
    public class GdtPatternAngleBetween : GdtDimensionTolerance, IGdtPatternAngleBetween
    {
        public GdtPatternAngleBetween() : base()
        {
        }

        /// <summary>
        /// This class's accepted version, checked before the base class applies its own check.
        /// </summary>
        static int _version = 1;

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws on a mismatch, so no base state is read for a wrong version.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPatternAngleBetween");

            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;
            // True only when the base load succeeded.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
