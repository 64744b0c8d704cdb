/*
 * Adds two GdtAppliedFeature references to the nominal ellipse that GdtSimpleEllipse loads, and
 * exposes them to COM through getter methods. LoadObject accepts only version 1, runs the base
 * chain first, and then reads "ProjectFeature" and "ProjectPlaneFeature" from the related objects.
 * These two fields are set nowhere else.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for Projected Ellipse.
    /// </summary>
    [ComVisible(true)]
    [Guid("95841D3A-D4EA-4f6c-9B62-B7CBA4B51B6F")]
    public class GdtProjectEllipse : GdtSimpleEllipse, IGdtProjectEllipse
    {
        /// <summary>
        /// Each reference stays null when its pair is absent or its object is not a
        /// GdtAppliedFeature.
        /// </summary>
        private GdtAppliedFeature _projectFeature;
        private GdtAppliedFeature _projectPlaneFeature;

        public GdtProjectEllipse()
            : base()
        {
        }

        #region IGdtProjectEllipse Members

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

        #endregion IGdtProjectEllipse Members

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
            // Versions other than 1 throw at once. The accepted value also reaches
            // GdtSimpleEllipse, which checks a separate version stored among the integers.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtProjectEllipse");

            // The base must succeed first; a false result returns false with neither feature read.
            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the related objects
            int found = 0;
            // At most two matches are counted. A repeated name can use up both counts, leaving the
            // other field null.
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
