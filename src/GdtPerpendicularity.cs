/*
 * A perpendicularity tolerance with no fields of its own. All zone and datum data is loaded by
 * GdtOrientation, and this class's LoadObject only checks the version and delegates.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPerpendicularity.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("CB48EE57-6DD9-45c2-8CB8-5154B75D8A99")]
    public class GdtPerpendicularity: GdtOrientation, IGdtPerpendicularity
    {
        public GdtPerpendicularity() : base()
        {
        }
        /// <summary>
        /// This class's version, checked in addition to the base's own check.
        /// </summary>
        static int _version = 1;

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws before the base load when the version differs.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPerpendicularity");

            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;
            // Reached only if the base load returned true.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
