/*
 * Holds a circular runout tolerance value on top of the datum-bearing base and loads it from
 * persisted pairs. LoadObject requires version 1 and lets the base load its data. It then takes
 * the first double pair named Tolerance.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("AAF8C999-E806-4ba7-AFE8-952B6369C5F8")]
    public class GdtCircularRunout : GdtWithDatums, IGdtCircularRunout
    {
        /// <summary>
        /// Remains 0 when no Tolerance pair is present.
        /// </summary>
        double _tolerance;
        static int _version = 1;
        public GdtCircularRunout()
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
                throw new Exception("Invalid persistance version in GdtCircularRunout");
            }

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }
        
            // Stops at the first Tolerance match. The cast to double throws if the pair holds a
            // boxed value of another type, such as an int.
            for (int c = 0, i = 0; c<1 && i < doubles.Count; ++i)
            {
                GdtPersistancePair p = doubles[i];
                if (p.Name.CompareTo("Tolerance") == 0)
                {
                    ++c;
                    _tolerance = (double)p.NamedObject;
                }
            }
            
            return true;
        }
    }
}
