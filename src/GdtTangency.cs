using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a Tangency GD&T.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("C42A9F60-B904-484a-88FB-9FC16DF15972")]
    public class GdtTangency : GdtAnnotation, IGdtTangency
    {
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        #endregion

        #region Private members
        /// <summary>
        /// Stays null when the features list has fewer than two entries.
        /// </summary>
        GdtFeature _originFeature;
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the GdtTangency class.
        /// </summary>
        public GdtTangency(): base()
        {
        }
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the feature defining the origin or the control segment of the tangency. Possible values: empty for a point, a line for a segment and a feature otherwise.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature OriginFeature
        {
            get
            {
                return _originFeature;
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
                throw new System.Exception("Invalid persistance version in GdtTangency");

            // Base annotation state is restored first; if it fails, the origin is not read.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // First feature is its self, so skipp it
            int count = 0;
            // Starts at index 1 because entry 0 is the annotation's own feature. Only entry 1 is
            // read, whatever its name.
            for (int i = 1, n = features.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = features[i];
                count++;
                // The "as" cast gives null when the entry is not a GdtFeature.
                _originFeature = pair.NamedObject as GdtFeature;
            }
            return true;
        }
        #endregion
    }
}
