using System;
using System.Collections.Generic;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a Surface Finish GD&T
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D48EE29F-DB00-4ffe-B6CA-99AAF1428723")]
    public class GdtSurfaceFinish : GdtAnnotation, IGdtSurfaceFinish
    { 
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        #endregion

        #region Private Members
        /// <summary>
        /// Stays 0 until a "Tolerance" double is loaded.
        /// </summary>
        double _tolerance;
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the GdtSurfaceFinish class.
        /// </summary>
        public GdtSurfaceFinish(): base()
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the nominal tolerance of the annotation used to describe the limits between which all inspected points are acceptable.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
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
                throw new System.Exception("Invalid persistance version in GdtSurfaceFinish");

            // Base annotation state is restored first; if it fails, the tolerance is not read.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Only the first "Tolerance" pair is used.
            int count = 0;
            // Read doubles
            for (int i = 0, n = doubles.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = doubles[i];
                if (pair.Name.CompareTo("Tolerance") == 0)
                {
                    count++;
                    // Unboxing throws if the value was not saved as a double.
                    _tolerance = (double)(pair.NamedObject);
                }
            }
            // Returns true even without a "Tolerance" pair, leaving the tolerance at 0.
            return true;
        }
        #endregion
    }
}
