/*
 * An edge-point feature built on GdtFeature. It holds a nominal point, a nominal vector, a nominal
 * vector for the adjacent surface and a requested evaluation technique. The getters hand back
 * whatever LoadObject stored, or null for geometry that was absent. LoadObject throws on any
 * version but 1 and lets the base feature load before reading its own values.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtEdgePoint
    /// </summary>
    [Guid("9DD99AB2-DE04-4c7b-A5D1-8A01E5E2756B"), 
        ComVisible(true)]
    public class GdtEdgePoint : GdtFeature, IGdtEdgePoint, IGdtPersistance
    {
		
        public GdtEdgePoint()
        {
        }

        #region IGdtEdgePoint Members

        /// <summary>
        /// Returns the object held in the field. It is null if no NomPoint pair was loaded or its
        /// value was not a GeoPoint.
        /// </summary>
        [ComVisible(true)]
        public SolidWorks.Geometry.GeoPoint GetNomPoint()
        {
            return _nomPoint;
        }

        [ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetNomVector()
        {
            return _nomVector;
        }

        [ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetNomAdjacentSurfaceVector()
        {
            return _nomAdjacentSurfaceVector;
        }

        /// <summary>
        /// LoadObject reads this from the integer EvalTech; if it is absent, the enum's zero value.
        /// </summary>
        [ComVisible(true)]
        public GdtEdgePointEvalTech DesiredComputationTechnique
        {
            get { return _desiredComputationTechinque; }
        }

        #endregion

        #region IGdtPersistance Members

        /// <summary>
        /// Reads the integer EvalTech and three named geometry objects from the related objects
        /// after the base feature loads.
        /// </summary>
        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtEdgePoint");

            // If the base load returns false, nothing of this class is read and false is passed
            // up.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Unlike the other scans, this one breaks at the first EvalTech pair and has no count
            // limit, so the first of any duplicates wins.
            for (int i = 0; i < integers.Count; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    _desiredComputationTechinque = (GdtEdgePointEvalTech)pair.NamedObject;
                    break;
                }
            }

            int count = relatedobjects.Count;
            int num = 0;
            // Stops after three matches. Each value goes through as, so a value of the wrong type
            // leaves that field null instead of throwing.
            for (int i = 0; i < count && num < 3; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("NomPoint") == 0)
                {
                    ++num;
                    _nomPoint = pair.NamedObject as SolidWorks.Geometry.GeoPoint;
                }
                else if (pair.Name.CompareTo("NomVector") == 0)
                {
                    ++num;
                    _nomVector = pair.NamedObject as SolidWorks.Geometry.GeoUnitVector;
                }
                else if (pair.Name.CompareTo("NomAdjacentSurfaceVector") == 0)
                {
                    ++num;
                    _nomAdjacentSurfaceVector = pair.NamedObject as SolidWorks.Geometry.GeoUnitVector;
                }
            }

            // True once the version and base load pass, whether or not any geometry was found.
            return true;
        }
        #endregion

        private GdtEdgePointEvalTech _desiredComputationTechinque;
        private SolidWorks.Geometry.GeoPoint _nomPoint = null;
        private SolidWorks.Geometry.GeoUnitVector _nomVector = null;
        private SolidWorks.Geometry.GeoUnitVector _nomAdjacentSurfaceVector = null;
        private static int _version = 1;
    }
}
