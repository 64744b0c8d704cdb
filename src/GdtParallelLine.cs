/*
 * Stores nominal data for a line — a length, a unit normal, an origin point and two
 * applied-feature references — and exposes it through read-only accessors. LoadObject accepts only
 * version 1, runs the base class load first, then reads NomLength from the doubles and the four
 * references from the related objects by name. Any value that is missing keeps its default of zero
 * or null.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtParallelLine.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("FA7D07C9-34FB-408f-B63A-CDD706AF41BD")]
    public class GdtParallelLine : GdtSimpleLine, IGdtParallelLine
    {
        /// <summary>
        /// Zero until a "NomLength" double is loaded.
        /// </summary>
        private double                  _nomLength;
        private GeoUnitVector           _nomNormal;
        private GeoPoint                _nomOrigin;
        /// <summary>
        /// The two feature fields are filled from the "LineFeature" and "PointFeature" related
        /// objects.
        /// </summary>
        private GdtAppliedFeature       _lineFeature;
        private GdtAppliedFeature       _pointFeature;

        public GdtParallelLine() : base()
        {
        }

        /// <summary>
        /// Checked against the incoming version here, and the base class checks the same number
        /// again.
        /// </summary>
        static int _version = 1;

        #region IGdtSimpleLine implementation
        [ComVisible(true)]
        public double NomLength
        {
            get
            {
                return _nomLength;
            }
        }

        /// <summary>
        /// Returns the stored reference, which is null if "NomNormal" was absent or was not a
        /// GeoUnitVector.
        /// </summary>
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
        #endregion  //IGdtSimpleLine implementation

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // A mismatched version throws rather than returning false.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtParallelLine");

            // Base fields load first, and a false result skips this class's own fields.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            int counter = 0;

            // Reads only the first "NomLength" pair and then stops. The value must be a boxed
            // double, or the cast throws.
            for (int index=0;counter<1 && index<doubles.Count;index++)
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
            }

            counter = 0;
            // Stops after four matches, in any order. A duplicated name uses up one of the four
            // slots, so a later expected name can be skipped. The as casts give null for a wrong
            // type.
            for (int index=0;counter<4 && index<relatedobjects.Count;index++)
            {
                GdtPersistancePair currentObject = relatedobjects[index];
                if 
                    (
                    currentObject.Name.CompareTo("NomOrigin") == 0)
                {
                    counter++;
                    _nomOrigin = currentObject.NamedObject as GeoPoint;
                    continue;
                }

                if (currentObject.Name.CompareTo("NomNormal") == 0)
                {
                    counter++;
                    _nomNormal = currentObject.NamedObject as GeoUnitVector;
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

            // Returns true even when none of these names were present.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
