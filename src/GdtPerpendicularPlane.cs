/*
 * Stores nominal data for a plane — length, width, a unit longitude direction, an origin point,
 * and a line feature and a point feature — behind read-only accessors. LoadObject accepts only
 * version 1, loads the GdtSimplePlane state first, then reads two doubles and four references by
 * exact name. Unmatched values keep their zero or null defaults, which the accessors return as
 * they are.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPerpendicularPlane.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("D21549D7-F539-4fa5-A3D8-9D6DC81C8407")]
    public class GdtPerpendicularPlane : GdtSimplePlane, IGdtPerpendicularPlane
    {
        /// <summary>
        /// Loaded from the "NomLength" double.
        /// </summary>
        private double                  _nomLength;
        /// <summary>
        /// Loaded from the "NomWidth" double. Both doubles are zero when absent.
        /// </summary>
        private double                  _nomWidth;
        private GeoUnitVector           _nomLongitude;
        private GeoPoint                _nomOrigin;
        /// <summary>
        /// The two feature fields come from the "LineFeature" and "PointFeature" related objects.
        /// </summary>
        private GdtAppliedFeature       _lineFeature;
        private GdtAppliedFeature       _pointFeature;

        public GdtPerpendicularPlane() : base()
        {
        }

        /// <summary>
        /// The only version accepted, checked before the base class runs.
        /// </summary>
        static int _version = 1;

        #region IGdtSimplePlane implementation
        [ComVisible(true)]
        public double NomLength
        {
            get
            {
                return _nomLength;
            }
        }

        [ComVisible(true)]
        public double NomWidth
        {
            get
            {
                return _nomWidth;
            }
        }

        /// <summary>
        /// Returns the stored reference; it is null if "NomLongitude" was not loaded as a
        /// GeoUnitVector.
        /// </summary>
        [ComVisible(true)]
        public GeoUnitVector GetNomLongitude()
        {
            return _nomLongitude;
        }

        [ComVisible(true)]
        public GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetLineFeature()
        {
            return _lineFeature;
        }

        [ComVisible(true)]
        public GdtAppliedFeature GetPointFeature()
        {
            return _pointFeature;
        }
        #endregion  //IGdtSimplePlane implementation

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws on a version mismatch instead of returning false.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPerpendicularPlane");

            // The base must load first. If it fails, false is returned and nothing here is set.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            int counter = 0;

            // Stops after two matching doubles or at the list end. Each must be a boxed double, or
            // unboxing throws.
            for (int index=0;counter<2 && index<doubles.Count;index++)
            {
                GdtPersistancePair currentObject = doubles[index];
                if 
                    (
                    currentObject.Name.CompareTo("NomLength") == 0)
                {
                    counter++;
                    _nomLength = (double) currentObject.NamedObject;
                    continue;
                }

                if 
                    (currentObject.Name.CompareTo("NomWidth") == 0)
                {
                    counter++;
                    _nomWidth = (double) currentObject.NamedObject;
                    continue;
                }
            }

            counter = 0;
            // Gathers up to four references in any order. A repeated name counts toward the limit,
            // and a wrong type becomes null through as.
            for (int index=0;counter<4 && index<relatedobjects.Count;index++)
            {
                GdtPersistancePair currentObject = relatedobjects[index];
                if 
                    (currentObject.Name.CompareTo("NomLongitude") == 0)
                {
                    counter++;
                    _nomLongitude = currentObject.NamedObject as GeoUnitVector;
                    continue;
                }
                if 
                    (currentObject.Name.CompareTo("NomOrigin") == 0)
                {
                    counter++;
                    _nomOrigin = currentObject.NamedObject as GeoPoint;
                    continue;
                }

                if (currentObject.Name.CompareTo("LineFeature") == 0)
                {
                    counter++;
                    _lineFeature = currentObject.NamedObject as GdtAppliedFeature;
                    continue;
                }


                if (currentObject.Name.CompareTo("PointFeature") == 0)
                {
                    counter++;
                    _pointFeature = currentObject.NamedObject as GdtAppliedFeature;
                    continue;
                }
            }

            // Signals only that the base and version checks passed.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
