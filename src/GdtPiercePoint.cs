/*
 * A point entity that refers to two applied features, one under "LineFeature" and one under
 * "Feature", and exposes both read-only. LoadObject checks version 1, loads the GdtSimplePoint
 * state first, then scans the related objects until both names are found. A reference that is
 * missing or of the wrong type stays null.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [ComVisible(true)]
    [GuidAttribute("91E4A56D-87C1-4782-9A2C-173928384C06")]
    public class GdtPiercePoint: GdtSimplePoint, IGdtPiercePoint
    {
        /// <summary>
        /// Filled from the "LineFeature" related object.
        /// </summary>
        private GdtAppliedFeature _lineFeature;
        /// <summary>
        /// Filled from the related object named exactly "Feature".
        /// </summary>
        private GdtAppliedFeature _feature;

        public GdtPiercePoint() : base()
        {
        }
        [ComVisible(true)]
        public GdtAppliedFeature GetLineFeature()
        {
            return _lineFeature;
        }
        [ComVisible(true)]
        public GdtAppliedFeature GetFeature()
        {
            return _feature;
        }

        /// <summary>
        /// The only accepted persistence version.
        /// </summary>
        static int _version = 1;

        #region IGdtPersistance implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws instead of returning false when the version differs.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPiercePoint");

            // Base state loads first, and a failure returns before the references are read.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            // Ends after two matches. A duplicated name counts twice and can stop the scan before
            // the other name is seen.
            for (int counter=0,index=0; counter<2 && index<relatedobjects.Count; index++)
            {
                GdtPersistancePair currentObject = relatedobjects[index];
                if 
                    (currentObject.Name.CompareTo("LineFeature") == 0)
                {
                    counter++;
                    _lineFeature = currentObject.NamedObject as GdtAppliedFeature;
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("Feature") == 0)
                {
                    counter++;
                    _feature = currentObject.NamedObject as GdtAppliedFeature;
                    continue;
                }
            }
            // True does not mean either reference was found.
            return true;
        }
        #endregion //IGdtPersistance implementation
    }
}
