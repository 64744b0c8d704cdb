/*
 * Abstract base that adds two doubles, a tolerance and an outer tolerance value, on top of
 * GdtWithDatums and exposes them read-only to COM. LoadObject accepts only version 1 and loads the
 * base part first. It then fills both values from the doubles collection; the other collections go
 * only to the base.
 */
using System;
using System.Runtime.InteropServices;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtProfile.
    /// </summary>
    [ComVisible(true)]
    [Guid("3A2F5AAF-08C2-4355-8902-40FD1EE09763")]
    public abstract class GdtProfile : GdtWithDatums, IGdtProfile
    {
        private double _tolerance;
        private double _outerToleranceValue;

        public GdtProfile():base()
        {
        }

        #region IGdtProfile Members

        [ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }

        [ComVisible(true)]
        public double OuterToleranceValue
        {
            get
            {
                return _outerToleranceValue;
            }
        }

        #endregion IGdtProfile Members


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
            // Any version other than 1 throws before the base loader runs.
            if(version != _version)
                throw new Exception("Invalid persistance version in GdtProfile");

            if(false == base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // Load the doubles
            int found = 0;
            // The two tests are separate ifs rather than else-if, but a name can match only one of
            // them. Each pair therefore adds at most one to found, and the scan ends once two
            // matches are counted or the collection runs out.
            for(int i = 0; found < 2 && i < doubles.Count; ++i)
            {
                GdtPersistancePair pair = doubles[i];
                if(pair.Name.CompareTo("Tolerance") == 0)
                {
                    ++found;
                    // Unboxing needs a boxed double here; a boxed int throws InvalidCastException.
                    _tolerance = (double)pair.NamedObject;
                }
                if(pair.Name.CompareTo("OuterToleranceValue") == 0)
                {
                    ++found;
                    _outerToleranceValue = (double)pair.NamedObject;
                }
            }

            // Returns true even when neither name was present, leaving both values at zero.
            return true;
        }

    }
}
