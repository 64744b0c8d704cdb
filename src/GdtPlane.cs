/*
 * Stores a plane's requested evaluation technique and its nominal length, width, longitude
 * direction and origin, all read-only from outside. LoadObject accepts only version 1, loads the
 * GdtSimplePlane state first, then reads the technique from the integers, the two sizes from the
 * doubles, and the two geometry references from the related objects, each by exact name. Fields
 * whose names are not found keep their defaults.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPlane.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("D6B8D095-0F11-46a9-B4F0-F0FA81BE0A30")]
    public class GdtPlane: GdtSimplePlane, IGdtPlane
    {
        /// <summary>
        /// Set from the "EvalTech" integer. Until then it holds the enum's zero value.
        /// </summary>
        private GdtPlaneEvalTech    _desiredComputationTechinque;
        private double              _nomLength;
        private double              _nomWidth;
        /// <summary>
        /// Null unless a "NomLongitude" GeoUnitVector is loaded.
        /// </summary>
        private GeoUnitVector       _nomLongitude;
        /// <summary>
        /// Null unless a "NomOrigin" GeoPoint is loaded.
        /// </summary>
        private GeoPoint            _nomOrigin;

        public GdtPlane() : base()
        {
        }

        /// <summary>
        /// The only version accepted, checked before the base load.
        /// </summary>
        static int _version = 1;

        #region IGdtSimplePlane implementation
        [ComVisible(true)]
        public GdtPlaneEvalTech DesiredComputationTechnique
        {
            get
            {
                return _desiredComputationTechinque;
            }
        }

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
        #endregion  //IGdtSimplePlane implementation

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws on a mismatch rather than returning false.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPlane");

            // A false from the base returns at once, leaving these fields at their defaults.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            int counter = 0;

            // Takes the first "EvalTech" pair. The boxed value must be the enum or its underlying
            // integer type, or the cast throws.
            for (int index=0;counter<1 && index<integers.Count;index++)
            {
                GdtPersistancePair currentObject = integers[index];
                if 
                    (currentObject.Name.CompareTo("EvalTech") == 0)
                {
                    counter++;
                    _desiredComputationTechinque = (GdtPlaneEvalTech) currentObject.NamedObject;
                    continue;
                }
            }

            counter = 0;
            // Stops after two matches. Each must be a boxed double, or unboxing throws.
            for (int index=0;counter<2 && index<doubles.Count;index++)
            {
                GdtPersistancePair currentObject = doubles[index];
                if 
                    (currentObject.Name.CompareTo("NomLength") == 0)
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
            // Up to two references, in either order. The as casts give null for the wrong type.
            for (int index=0;counter<2 && index<relatedobjects.Count;index++)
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
            }

            // True even when none of the named values were present.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
