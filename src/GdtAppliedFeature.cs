using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
   /// <summary>
   /// This structure couples an IGdtFeature applied feature and its type of size definition: ActualMarkup or NominalMarkup.
   /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("804B9D67-94B2-4030-8630-79DC378A8D8B")]
    public class GdtAppliedFeature : IGdtAppliedFeature, IGdtPersistance
    {
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;

        #endregion
        #region Private Members

        /// <summary>
        /// Taken from the first features entry regardless of its name.
        /// </summary>
        GdtFeature _feature;
        GdtActualNominal _actnom;

        #endregion
        #region Constructors and Destructor

        /// <summary>
        /// Constructor of a GdtAppliedFeature class.
        /// </summary>
        public GdtAppliedFeature()
        {
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Returns the IGdtFeature applied feature.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature Feature
        {
            get
            {
                return _feature;
            }
        }
        /// <summary>
        /// Returns the type of size definition: gActualMarkup or gNominalMarkup.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtActualNominal ActualNominal
        {
            get
            {
                return _actnom;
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
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles,
                               GdtPersistancePairCollection strings, GdtPersistancePairCollection features,
                               GdtPersistancePairCollection annotations,
                               GdtPersistancePairCollection relatedobjects)
        {
            // This class has no persisted base, so only this check guards the format.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtAppliedFeature");

            int count = 0;
            // Read integers
            for (int i = 0, n = integers.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = integers[i];
                // Keeps the enum default if "ActualNominal" is absent.
                if (pair.Name.CompareTo("ActualNominal") == 0)
                {
                    count++;
                    // The unboxing cast throws when the value is not the enum or its underlying
                    // type.
                    _actnom = (GdtActualNominal)(pair.NamedObject);
                }
            }
            count = 0;
            // Read features
            for (int i = 0, n = features.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = features[i];
                count++;
                // The "as" cast gives null when the entry is not a GdtFeature.
                _feature = pair.NamedObject as GdtFeature;
            }
            return true;
        }
        #endregion
    }
}
