/*
 * Adds a point feature and a project feature, both GdtAppliedFeature references, to the nominal
 * point data that GdtSimplePoint loads, and exposes them to COM through getter methods. LoadObject
 * accepts only version 1, lets the base chain load first, and then reads "PointFeature" and
 * "ProjectFeature" from the related objects.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for Projected Point.
    /// </summary>
    [ComVisible(true)]
    [Guid("501D1AD6-06A5-439f-A2D1-8D439358B072")]
    public class GdtProjectPoint : GdtSimplePoint, IGdtProjectPoint
    {
        /// <summary>
        /// Both references stay null when their pairs are missing or hold an object of another
        /// type.
        /// </summary>
        private GdtAppliedFeature _pointFeature;
        private GdtAppliedFeature _projectFeature;

        public GdtProjectPoint()
            : base()
        {
        }

        #region IGdtProjectPoint Members

        [ComVisible(true)]
        public GdtAppliedFeature GetPointFeature()
        {
            return _pointFeature;
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetProjectFeature()
        {
            return _projectFeature;
        }

        #endregion IGdtProjectPoint Members

        // Static members for persistance
        static private int _version = 1;

        [ComVisible(false)]
        public override bool LoadObject(int version, 
            GdtPersistancePairCollection integers, 
            GdtPersistancePairCollection doubles, 
            GdtPersistancePairCollection strings, 
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations, 
            GdtPersistancePairCollection relatedobjects)
        {
            // Any other version throws before GdtSimplePoint is asked to load.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtProjectPoint");

            // A failed base load returns false here, so neither feature is read.
            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the related objects
            int found = 0;
            // The scan ends after two matches or at the end of the collection. Two entries under
            // one name both count, so the other name might not be reached.
            for(int i = 0; found < 2 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if(pair.Name.CompareTo("PointFeature") == 0)
                {
                    ++found;
                    _pointFeature = pair.NamedObject as GdtAppliedFeature;
                }
                else if(pair.Name.CompareTo("ProjectFeature") == 0)
                {
                    ++found;
                    _projectFeature = pair.NamedObject as GdtAppliedFeature;
                }

            }
            // Returns true even when both features remain null.
            return true;
        }

    }
}
