/*
 * Adds inner/outer, evaluation technique, and nominal top and bottom planes to a simple closed
 * slot, all read-only to COM. LoadObject requires version 1 and lets the base slot load first. It
 * then reads two integer pairs, plus two plane references from the related objects. GetNomTop and
 * GetNomBottom return the loaded plane objects.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("91CA5908-594A-4208-AF7A-D82BCEF9BC8B")]
    public class GdtClosedSlot3D : GdtSimpleClosedSlot, IGdtClosedSlot3D
    {
        /// <summary>
        /// Defaults to true when no IsInner pair is present.
        /// </summary>
        bool _isInner = true;
        /// <summary>
        /// Both planes stay null unless their named pairs are present, and either can be loaded
        /// without the other.
        /// </summary>
        GeoPlane _nomTop;
        GeoPlane _nomBottom;
        GdtClosedSlot3DEvalTech _desiredComputationTechinque;
        static int _version = 1;

        public GdtClosedSlot3D()
        {           
        }

        [ComVisible(true)]
        public bool IsInner
        {
            get
            {
                return _isInner;
            }
        } 

        [ComVisible(true)]
        public GdtClosedSlot3DEvalTech DesiredComputationTechnique
        {
            get
            {
                return _desiredComputationTechinque;
            }
        }
       
        [ComVisible(true)]
        public GeoPlane GetNomTop()
        {
            return _nomTop;
        }

        [ComVisible(true)]
        public GeoPlane GetNomBottom()
        {
            return _nomBottom;
        }

        [ComVisible(false)]
        public override bool LoadObject
            (int version
            , GdtPersistancePairCollection integers
            , GdtPersistancePairCollection doubles
            , GdtPersistancePairCollection strings
            , GdtPersistancePairCollection features
            , GdtPersistancePairCollection annotations
            , GdtPersistancePairCollection relatedobjects
            )
        {
            // A mismatched version throws instead of returning false, so nothing is loaded, not
            // even base data.
            if (version != _version)
            {
                throw new Exception("Invalid persistance version in GdtClosedSlot3D");
            }

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

             // Both this loop and the related-object loop stop after two matches, and names they
             // don't know are passed over.
             for (int c = 0, i = 0; c<2 && i < integers.Count; ++i)
            {
                GdtPersistancePair p = integers[i];
                if (p.Name.CompareTo("IsInner") == 0)
                {
                    ++c;
                    // Nonzero means inner, so 1 gives true and 0 gives false.
                    _isInner = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("EvalTech") == 0)
                {
                    ++c;
                    _desiredComputationTechinque = (GdtClosedSlot3DEvalTech)(p.NamedObject);
                }
            }

            for (int c = 0, i = 0; c<2 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair p = relatedobjects[i];
                if (p.Name.CompareTo("NomTop") == 0)
                {
                    ++c;
                    // The as-conversion leaves the plane null rather than throwing if the pair
                    // holds a non-plane object.
                    _nomTop = p.NamedObject as GeoPlane;
                }
                else if (p.Name.CompareTo("NomBottom") == 0)
                {
                    ++c;
                    _nomBottom = p.NamedObject as GeoPlane;
                }
            }

            return true;
        }
    }
}
