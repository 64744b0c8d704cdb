/*
 * Exposes a chamfer dimension's kind to COM clients and restores it from persisted name/value
 * pairs. LoadObject first requires persistence version 1, then lets the base dimension tolerance
 * load its own data, and only after that reads the ChamferType integer. The read-only ChamferType
 * property returns whatever was loaded.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("29E693C8-D96D-4d72-8B90-B92F400E7DAA")]
    public class GdtChamferDimension : GdtDimensionTolerance, IGdtChamferDimension
    {
        [Guid("AEF07D29-B767-40cd-88DB-55832753F7DE")]
        [ComVisible(true)]
        public enum GdtChamferDimensionType
        {
            LinearDistance1,
            LinearDistance2,
            Angle
        }

        /// <summary>
        /// Stays at LinearDistance1, the enum's zero value, if no ChamferType pair is loaded.
        /// </summary>
        GdtChamferDimensionType _type;

        static int _version = 1;

        public GdtChamferDimension()
        {
        }

        [ComVisible(true)]
        public GdtChamferDimensionType ChamferType
        {
            get
            {
                return _type;
            }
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
            // Any other version throws instead of returning false. Callers therefore see a version
            // mismatch as an exception, while a base-load failure below returns false and leaves
            // this class's field untouched.
            if (version != _version)
            {
                throw new Exception("Invalid persistance version in GdtChamferDimension");
            }

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

            for (int c = 0, i = 0; c<1 && i < integers.Count; ++i)
            {
                GdtPersistancePair p = integers[i];
                if (p.Name.CompareTo("ChamferType") == 0)
                {
                    ++c;
                    _type = (GdtChamferDimensionType)p.NamedObject;
                }
            }

            return true;
        }
    }
}
