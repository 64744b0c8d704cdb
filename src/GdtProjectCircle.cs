/*
 * Adds two GdtAppliedFeature references on top of the nominal circle that GdtSimpleCircle holds,
 * and exposes both to COM through getter methods. LoadObject accepts only version 1 and lets
 * GdtSimpleCircle and its bases load first. Only then does it search the related objects for
 * "ProjectFeature" and "ProjectPlaneFeature".
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtProjectCircle.
    /// </summary>
    [ComVisible(true)]
    [Guid("F4FB6C75-4ECA-40eb-A6F0-7C01AC21FD2A")]
    public class GdtProjectCircle : GdtSimpleCircle, IGdtProjectCircle
    {
        /// <summary>
        /// Each reference is null until LoadObject finds a matching pair holding a
        /// GdtAppliedFeature; an object of any other type also leaves it null.
        /// </summary>
        private GdtAppliedFeature _projectFeature;
        private GdtAppliedFeature _projectPlaneFeature;

        public GdtProjectCircle()
            : base()
        {
        }

        #region IGdtProjectCircle Members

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

        #endregion IGdtProjectCircle Members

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
            // Any other version throws before the base part is read. The accepted value is then
            // handed to GdtSimpleCircle unchanged.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtProjectCircle");

            // If GdtSimpleCircle or a base further up reports failure, this returns false without
            // reading either feature.
            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the related objects
            int found = 0;
            // The loop ends after two matches or at the end of the collection. Two entries with
            // the same name both count, so the second name may never be read.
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
                    // The as cast gives null rather than throwing when the object has another
                    // type.
                    _projectPlaneFeature = pair.NamedObject as GdtAppliedFeature;
                }

            }
            return true;
        }

    }
}
