using System;
using System.Collections.Generic;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a Surface of Revolution associated with a given feature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("6CE66C78-CC8D-4dfc-9A41-63C509C1A0DA")]
    public class GdtSurfaceOfRevolution : GdtFeature, IGdtSurfaceOfRevolution
    { 
        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the GdtSurfaceOfRevolution class.
        /// </summary>
        public GdtSurfaceOfRevolution(): base()
        {
        }
        #endregion
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        /// <summary>
        /// Stays null unless a "NomAxis" GeoLine is loaded.
        /// </summary>
        GeoLine _nomAxis;
        #endregion

        #region Public Members

        /// <summary>
        /// Returns the Nominal Axis of rotation of the Surface of Revolution
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoLine GetNomAxis()
        {
            return _nomAxis;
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
                throw new System.Exception("Invalid persistance version in GdtSurfaceOfRevolution");

            // Base feature state is restored first; if it fails, the axis is not read.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = 0;
            // Only the first "NomAxis" pair is used.
            for (int i = 0, n = relatedobjects.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomAxis") == 0)
                {
                    count++;
                    // The "as" cast gives null when the saved object is not a GeoLine.
                    _nomAxis = pair.NamedObject as GeoLine;
                }
            }
            // Returns true even when the axis is missing.
            return true;
        }
        #endregion
    }
}
