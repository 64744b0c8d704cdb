/*
 * Adds a nominal length, origin point and unit normal, plus a line feature and a plane feature, to
 * what GdtSimpleLine loads. All of these are exposed read-only to COM. LoadObject accepts only
 * version 1 and lets GdtSimpleLine load first. It then reads "NomLength" from the doubles and the
 * four reference values from the related objects. Any value whose name is missing stays at zero or
 * null.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;


namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtProjectLine.
    /// </summary>
    [ComVisible(true)]
    [Guid("50477BE9-3046-48e2-BAE3-733E85C1EC4D")]
    public class GdtProjectLine : GdtSimpleLine, IGdtProjectLine
    {
        /// <summary>
        /// Zero until a "NomLength" double has been loaded.
        /// </summary>
        private double _nomLength;
        /// <summary>
        /// Null when the stored object is not a GeoUnitVector, because the loader uses an as cast.
        /// </summary>
        private GeoUnitVector _nomNormal;
        /// <summary>
        /// Null when the "NomOrigin" pair is missing or its object is not a GeoPoint.
        /// </summary>
        private GeoPoint _nomOrigin;
        private GdtAppliedFeature _lineFeature;
        private GdtAppliedFeature _planeFeature;

        public GdtProjectLine()
            : base()
        {
        }

        #region IGdtSimpleLine Members

        [ComVisible(true)]
        public double NomLength
        {
            get
            {
                return _nomLength;
            }
        }

        [ComVisible(true)]
        public GeoUnitVector GetNomNormal()
        {
            return _nomNormal;
        }

        [ComVisible(true)]
        public GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        #endregion IGdtSimpleLine Members

        #region IGdtProjectLine Members

        [ComVisible(true)]
        public GdtAppliedFeature GetLineFeature()
        {
            return _lineFeature;
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetPlaneFeature()
        {
            return _planeFeature;
        }

        #endregion IGdtProjectLine Members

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
            // The check runs before the base loader, so a wrong version throws before anything is
            // read.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtProjectLine");

            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the doubles
            int found = 0;
            // Only one double is wanted, so the scan ends at the first "NomLength" entry and any
            // later entry with that name is ignored.
            for(int i = 0; found < 1 && i < doubles.Count; ++i)
            {
                GdtPersistancePair pair = doubles[i];
                if(pair.Name.CompareTo("NomLength") == 0)
                {
                    ++found;
                    // Unboxing requires the stored object to be a double; a boxed int here throws
                    // InvalidCastException.
                    _nomLength = (double)pair.NamedObject;
                }

            }


            // Load the related objects
            found = 0;
            // One pass looks for all four names. A type mismatch on any of them leaves that field
            // null rather than throwing. A repeated name counts again and can end the pass before
            // a remaining name is reached.
            for(int i = 0; found < 4 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if(pair.Name.CompareTo("NomOrigin") == 0)
                {
                    ++found;
                    _nomOrigin = pair.NamedObject as GeoPoint;
                }
                else if(pair.Name.CompareTo("NomNormal") == 0)
                {
                    ++found;
                    _nomNormal = pair.NamedObject as GeoUnitVector;
                }
                else if(pair.Name.CompareTo("LineFeature") == 0)
                {
                    ++found;
                    _lineFeature = pair.NamedObject as GdtAppliedFeature;
                }
                else if(pair.Name.CompareTo("PlaneFeature") == 0)
                {
                    ++found;
                    _planeFeature = pair.NamedObject as GdtAppliedFeature;
                }
            }
            // Returns true even if none of the five values was found.
            return true;
        }

    }
}
