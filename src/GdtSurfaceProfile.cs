using System;
using System.Collections.Generic;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a Surface Profile GD&T
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("1CDD66E3-65A6-4080-A48D-0491BCC0403E")]
    public class GdtSurfaceProfile : GdtProfile, IGdtSurfaceProfile
    {
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the GdtSurfaceProfile class.
        /// </summary>
        public GdtSurfaceProfile(): base()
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
            // The check comes before the profile base load, so a wrong version throws without
            // changing any state.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtSurfaceProfile");

            // All persisted values belong to the profile base; this class adds none.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Reached only when the base load succeeded.
            return true;
        }
        #endregion
    }
}
