/*
 * Abstract base that holds a nominal GeoEllipse for derived feature types and exposes it to COM.
 * Its LoadObject passes the version argument to GdtFeature without comparing it. If that succeeds,
 * it checks an optional "SimpleEllipseVersion" integer against 1, then reads "NomEllipse" from the
 * related objects.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for Simple Ellipse.
    /// </summary>
    [ComVisible(true)]
    [Guid("9971AA1C-928B-414d-AF0B-6F59ADE3E1E8")]
    public abstract class GdtSimpleEllipse : GdtFeature, IGdtSimpleEllipse
    {
        /// <summary>
        /// Stays null when "NomEllipse" is missing or holds something other than a GeoEllipse.
        /// </summary>
        private GeoEllipse _nomEllipse;

        protected GdtSimpleEllipse()
            : base()
        { }

        #region GdtSimpleEllipse Members

        [ComVisible(true)]
        public GeoEllipse GetNomEllipse()
        {
            return _nomEllipse;
        }

        #endregion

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

            // The base loads first. A false result skips both the version check and the ellipse.
            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the integers
            int found = 0;
            // The scan stops at the first "SimpleEllipseVersion" entry. Without one, no version is
            // enforced.
            for(int i = 0; found < 1 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if(pair.Name.CompareTo("SimpleEllipseVersion") == 0)
                {
                    ++found;
                    int simpleellipseversion = (int)pair.NamedObject;
                    // Any value other than 1 throws here, after the base part has been loaded.
                    if(_version != simpleellipseversion)
                        throw new Exception("Invalid persistance version in GdtSimpleEllipse");
                }
            }

            // Load the related objects
            found = 0;
            for(int i = 0; found < 1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if(pair.Name.CompareTo("NomEllipse") == 0)
                {
                    ++found;
                    _nomEllipse = pair.NamedObject as GeoEllipse;
                }
            }
            // Returns true whether or not an ellipse was found.
            return true;
        }
    }
}
