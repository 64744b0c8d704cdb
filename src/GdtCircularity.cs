/*
 * Carries a circularity tolerance plus an optional sphere direction vector, both restored from
 * persisted pairs and exposed read-only to COM. LoadObject checks for version 1 and runs the base
 * annotation loader. It then reads Tolerance from the doubles and SphereDirectionVector from the
 * related objects. GetSphereDirectionVector hands back the stored reference itself.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("3BE49CBF-3F96-4c89-89A6-877B745F412D")]
    public class GdtCircularity : GdtAnnotation, IGdtCircularity
    {
        double _tolerance;
        /// <summary>
        /// Null until a SphereDirectionVector pair is loaded, so callers of
        /// GetSphereDirectionVector must handle null.
        /// </summary>
        GeoUnitVector _sphereDirectionVector;
        static int _version = 1;

        public GdtCircularity()
        {
        }

        [ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }

        [ComVisible(true)]
        public GeoUnitVector GetSphereDirectionVector()
        {
            return _sphereDirectionVector;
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
            if (version != _version)
            {
                throw new Exception("Invalid persistance version in GdtCircularity");
            }

            // If the base loader fails, false is returned before either field is touched.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

            for (int c = 0, i = 0; c<1 && i < doubles.Count; ++i)
            {
                GdtPersistancePair p = doubles[i];
                if (p.Name.CompareTo("Tolerance") == 0)
                {
                    ++c;
                    _tolerance = (double)p.NamedObject;
                }
            }

            for (int c = 0, i = 0; c<1 && i < relatedobjects.Count; ++i)
            {
                GdtPersistancePair p = relatedobjects[i];
                if (p.Name.CompareTo("SphereDirectionVector") == 0)
                {
                    ++c;
                    // The as-conversion leaves the vector null instead of throwing when the pair
                    // holds some other type.
                    _sphereDirectionVector = p.NamedObject as GeoUnitVector;
                }
            }


            return true;
        }
    }
}
