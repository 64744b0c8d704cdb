/*
 * Stores nominal data for a plane — length, height, a unit longitude direction, an origin point,
 * and a plane feature and a point feature — behind read-only accessors. LoadObject rejects any
 * version but 1, delegates to GdtSimplePlane first, then picks the two doubles and the four
 * references out of their collections by exact name. Values that are not found stay at zero or
 * null, and the accessors return them unchanged.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtParallelPlane.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("D7636F4D-190E-4ed6-922C-9DE220A6A313")]
    public class GdtParallelPlane : GdtSimplePlane, IGdtParallelPlane
    {
        /// <summary>
        /// Loaded from the "NomLength" double, and zero if that pair is absent.
        /// </summary>
        private double                  _nomLength;
        /// <summary>
        /// Loaded from the "NomHeight" double, and zero if that pair is absent.
        /// </summary>
        private double                  _nomHeight;
        private GeoUnitVector           _nomLongitude;
        private GeoPoint                _nomOrigin;
        /// <summary>
        /// The two feature fields come from the "PlaneFeature" and "PointFeature" related objects.
        /// </summary>
        private GdtAppliedFeature       _planeFeature;
        private GdtAppliedFeature       _pointFeature;

        public GdtParallelPlane() : base()
        {
        }

        /// <summary>
        /// The only accepted persistence version, tested before the base load runs.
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
        public double NomHeight
        {
            get
            {
                return _nomHeight;
            }
        }

        /// <summary>
        /// Returns the stored reference; it is null when "NomLongitude" was missing or was not a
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
        public GdtAppliedFeature GetPlaneFeature()
        {
            return _planeFeature;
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
                throw new Exception("Invalid persistance version in GdtParallelPlane");

            // The base class loads first, and its failure returns false before any field here is
            // set.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            int counter = 0;

            // Stops once two matching doubles are seen or the list ends. Each value must be a
            // boxed double, or unboxing throws.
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
                    (currentObject.Name.CompareTo("NomHeight") == 0)
                {
                    counter++;
                    _nomHeight = (double) currentObject.NamedObject;
                    continue;
                }
            }

            counter = 0;
            // Collects up to four references in any order. A repeated name counts toward the four,
            // so it can cut the scan short. A wrong type becomes null through as.
            for (int index=0;counter<4 && index<relatedobjects.Count;index++)
            {
                GdtPersistancePair currentObject = relatedobjects[index];
                if 
                    (
                    currentObject.Name.CompareTo("NomLongitude") == 0)
                {
                    counter++;
                    _nomLongitude = currentObject.NamedObject as GeoUnitVector;
                    continue;
                }
                if 
                    (
                    currentObject.Name.CompareTo("NomOrigin") == 0)
                {
                    counter++;
                    _nomOrigin = currentObject.NamedObject as GeoPoint;
                    continue;
                }

                if (currentObject.Name.CompareTo("PlaneFeature") == 0)
                {
                    counter++;
                    _planeFeature = currentObject.NamedObject as GdtAppliedFeature;
                    continue;
                }


                if (currentObject.Name.CompareTo("PointFeature") == 0)
                {
                    counter++;
                    _pointFeature = currentObject.NamedObject as GdtAppliedFeature;
                    continue;
                }
            }            

            // True means the base load and version check passed, not that every name was found.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
