/*
 * Adds two GdtAppliedFeature references to the nominal circle data that GdtSimpleCircle loads, and
 * exposes them to COM through getter methods. LoadObject accepts only version 1 and lets
 * GdtSimpleCircle and its bases load first. It then looks up "ProjectFeature" and
 * "ProjectPlaneFeature" among the related objects. Nothing else in the class assigns these
 * references.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for Projected Arc.
    /// </summary>
    [ComVisible(true)]
    [Guid("57DBDA72-16CF-49b3-AA17-8676CD287C37")]
    public class GdtProjectArc : GdtSimpleCircle, IGdtProjectArc
    {
        /// <summary>
        /// Each reference stays null when its pair is missing or holds an object that is not a
        /// GdtAppliedFeature.
        /// </summary>
        private GdtAppliedFeature _projectFeature;
        private GdtAppliedFeature _projectPlaneFeature;

        public GdtProjectArc()
            : base()
        {
        }

        #region IGdtProjectArc Members

        [ComVisible(true)]
        public GdtAppliedFeature GetProjectFeature()
        {
            return _projectFeature;
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetProjectPlaneFeature()
        {
            return _projectPlaneFeature;
        }

        #endregion IGdtProjectArc Members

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
            // The same version value is then passed down to GdtSimpleCircle, which does its own
            // separate check against the integers collection.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtProjectArc");

            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the related objects
            int found = 0;
            // The scan stops after two recognised names. If one name repeats, the count can reach
            // two before the other name is seen, and that other field stays null.
            for(int i = 0; found < 2 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if(pair.Name.CompareTo("ProjectFeature") == 0)
                {
                    ++found;
                    _projectFeature = pair.NamedObject as GdtAppliedFeature;
                }
                else if(pair.Name.CompareTo("ProjectPlaneFeature") == 0)
                {
                    ++found;
                    _projectPlaneFeature = pair.NamedObject as GdtAppliedFeature;
                }

            }
            // Returns true whether or not either feature was found.
            return true;
        }

    }
}
