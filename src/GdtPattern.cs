/*
 * A feature that groups sub-features, exposed through IGdtSubFeatures. LoadObject checks version
 * 1, loads the GdtFeature base state, then takes the "SubFeatures" collection from the related
 * objects. GetSubFeatures hands back that collection as stored, or null if it was never loaded.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPattern.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("41AEB85F-159E-476d-B80D-B3EA9AC591E7")]
    public class GdtPattern : GdtFeature, IGdtPattern, IGdtSubFeatures
    {
        /// <summary>
        /// Null until a "SubFeatures" related object of the right collection type is loaded.
        /// </summary>
        private GdtAppliedFeatureCollection   _subFeatures;           

        public GdtPattern() : base()
        {
        }

        static int _version = 1;

        #region IGdtPersistance implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // A version mismatch throws; it is not reported through the return value.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPattern");

            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            // The counter and index are declared in the loop header, and the scan ends after the
            // first match.
            for (int counter=0,index=0; counter<1 && index<relatedobjects.Count; index++)
            {
                GdtPersistancePair currentObject = relatedobjects[index];
                if 
                    (currentObject.Name.CompareTo("SubFeatures") == 0)
                {
                    counter++;
                    // The as cast leaves the field null if the stored object is not a
                    // GdtAppliedFeatureCollection.
                    _subFeatures = currentObject.NamedObject as GdtAppliedFeatureCollection;
                    continue;
                }
            }
            return true;
        }
        #endregion //IGdtPersistance implementation

        #region IGdtSubFeatures Implementation
        [ComVisible(true)]
        public GdtAppliedFeatureCollection GetSubFeatures()
        {
            // Returns the stored collection itself, so changes made through it affect this
            // pattern.
            return _subFeatures;
        }
        #endregion //IGdtSubFeatures Implemention
    }
}
