/*
 * A parallelism tolerance with no fields of its own. All zone and datum data is loaded by
 * GdtOrientation, and LoadObject here only checks its own version and then delegates.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtParallelism.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("11373434-E3A7-4e28-B588-B528306F86E4")]
    public class GdtParallelism : GdtOrientation,IGdtParallelism
    {
        public GdtParallelism() : base()
        {
        }

        /// <summary>
        /// This class's own version number. The base checks its copy too, so a stream must match
        /// both.
        /// </summary>
        static int _version = 1;

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws before any base loading happens if the version differs.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtParallelism");

            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;
            // Reached only when the base load returned true.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
