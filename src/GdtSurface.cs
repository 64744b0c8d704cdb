using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a geometric feature defined by a surface. This feature is the base feature for implementing IGdtSurfaceService
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("980F72F1-2EA9-430b-9256-5615B43DB3A1")]
    public class GdtSurface : GdtFeature, IGdtSurface
    {
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        #endregion
        #region Constructors and Destructor
        /// <summary>
        /// Constructor for the GdtSurface class
        /// </summary>
        public GdtSurface()
        {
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
            // The check comes before the base load, so a wrong version throws without changing any
            // state.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtSurface");

            // All state lives in the base feature; this class adds no persisted fields.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Reached only when the base load succeeded.
            return true;
        }
        #endregion
    }
}
