/*
 * Abstract base that holds a nominal GeoCircle for derived feature types and exposes it to COM
 * through a getter. Its LoadObject does not compare the version argument; it passes that argument
 * on to GdtFeature. Once that succeeds, it checks an optional "SimpleCircleVersion" integer
 * against 1 and then reads "NomCircle" from the related objects.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtSimpleCircle.
    /// </summary>
    [ComVisible(true)]
    [Guid("1DE16503-4CA2-4eee-BE5D-936C2C04D407")]
    public abstract class GdtSimpleCircle : GdtFeature, IGdtSimpleCircle
    {
        /// <summary>
        /// Null until LoadObject finds a GeoCircle under "NomCircle".
        /// </summary>
        private GeoCircle _nomCircle;

        protected GdtSimpleCircle() : base()
        {}

        #region GdtSimpleCircle Members

        [ComVisible(true)]
        public GeoCircle GetNomCircle()
        {
            return _nomCircle;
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

            // The base loads first. A false result skips both the version check and the circle.
            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the integers
            int found = 0;
            // If no "SimpleCircleVersion" entry exists, no version check happens and loading
            // carries on.
            for(int i = 0; found < 1 && i < integers.Count; ++i)
            {
                GdtPersistancePair pair = integers[i];
                if(pair.Name.CompareTo("SimpleCircleVersion") == 0)
                {
                    ++found;
                    int simplecircleversion = (int)pair.NamedObject;
                    // A stored version other than 1, such as 2, throws after GdtFeature has
                    // already loaded its part.
                    if(_version != simplecircleversion)
                        throw new Exception("Invalid persistance version in GdtSimpleCircle");
                }
            }

            // Load the related objects
            found = 0;
            for(int i = 0; found < 1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if(pair.Name.CompareTo("NomCircle") == 0)
                {
                    ++found;
                    // The as cast leaves the field null when the object is not a GeoCircle.
                    _nomCircle = pair.NamedObject as GeoCircle;
                }
            }
            return true;
        }

    }
}
