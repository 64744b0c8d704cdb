/*
 * Abstract base for dimension annotations. It holds the tolerance type, nominal value, plus and
 * minus tolerances, upper and lower limits, a limits-and-fits code and block-tolerance decimal
 * places. Subclasses call this LoadObject from their own override after their version check, so
 * these shared fields are set before the subclass reads its extras from the same collections. This
 * method in turn calls the GdtAnnotation base first, then scans integers, doubles and strings for
 * its own names and skips all others.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtDimensionTolerance
    /// </summary>
    [Guid("D474DB86-D067-4f90-8ABB-BE14293A4A24"), 
        ComVisible(true)]
    public abstract class GdtDimensionTolerance : GdtAnnotation, 
        IGdtDimensionTolerance, IGdtPersistance
    {
        /// <summary>
        /// Protected because the class is abstract; instances come only from subclasses such as
        /// GdtDepth, GdtDiameter and GdtDistanceBetween.
        /// </summary>
        protected GdtDimensionTolerance()
        {
        }

        #region IGdtDimensionTolerance Members

        /// <summary>
        /// Stored integers map by number; NoTolerance (0) is also the default when no Type pair is
        /// present.
        /// </summary>
        [ComVisible(true)]
        [Guid("FC18CAAC-D5D3-4d62-85AC-D6B270C384ED")]
        public enum GdtDimensionType
        {
            NoTolerance = 0,
            PlusMinusDimension = 1,
            LimitDimension = 2,
            PlusMinusNoNominal = 3,
            MINTolerance = 4,
            MAXTolerance = 5,
            ISOLimitsAndFits = 6,
            ISOLimitsAndFitsNoNominal = 7,
            BlockTolerance = 8,
            BlockToleranceNoNominal = 9,
        }

        /// <summary>
        /// Nested here so that GdtDiameter and GdtDistanceBetween can both use it unqualified
        /// through inheritance.
        /// </summary>
        [ComVisible(true)]
        [Guid("A1D64C1D-CA5F-4730-A7C3-040412151875")]
        public enum GdtPatternTreatmentType
        {
            IndividualFeatures = 0,
            CircularPattern = 1,
        }

        [ComVisible(true)]
        [Guid("BC0A9E5E-FF4E-462F-8CC2-47D952676380")]
        public enum GdtTorusDimensionType
        {
            MajorDiameter = 0,
            MinorDiameter = 1,
        }

        [ComVisible(true)]
        public GdtDimensionType Type
        {
            get { return _dimensionType; }
        }

        [ComVisible(true)]
        public double Nominal
        {
            get { return _nominal; }
        }

        [ComVisible(true)]
        public double MinusTolerance
        {
            get { return _minusTolerance; }
        }

        [ComVisible(true)]
        public double PlusTolerance
        {
            get { return _plusTolerance; }
        }

        [ComVisible(true)]
        public double UpperLimit
        {
            get { return _upperLimit; }
        }

        [ComVisible(true)]
        public double LowerLimit
        {
            get { return _lowerLimit; }
        }

        [ComVisible(true)]
        public string LimitsAndFitsCode
        {
            get { return _limitsAndFitsCode; }
        }

        [ComVisible(true)]
        public int BlockToleranceDecimalPlaces
        {
            get { return _blockToleranceDecimalPlaces; }
        }

        #endregion

        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // A mismatch throws before the base load, so neither annotation nor tolerance fields
            // are changed.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtDimensionTolerance");

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = integers.Count;
            int num = 0;
            // Limited to two matches, and a repeated Type or BlockToleranceDecimalPlaces counts
            // toward that limit.
            for (int i = 0; i < count && num < 2; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("Type") == 0)
                {
                    ++num;
                    _dimensionType = (GdtDimensionType)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("BlockToleranceDecimalPlaces") == 0)
                {
                    ++num;
                    _blockToleranceDecimalPlaces = (int)pair.NamedObject;
                }
            }

            count = doubles.Count;
            num = 0;
            // Reads up to five named doubles. Each has to be a boxed double, so a boxed int throws
            // InvalidCastException, and names matching no field are skipped without counting.
            for (int i = 0; i < count && num < 5; i++)
            {
                GdtPersistancePair pair = doubles[i];
                if (pair.Name.CompareTo("Nominal") == 0)
                {
                    ++num;
                    _nominal = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("MinusTolerance") == 0)
                {
                    ++num;
                    _minusTolerance = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("PlusTolerance") == 0)
                {
                    ++num;
                    _plusTolerance = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("UpperLimit") == 0)
                {
                    ++num;
                    _upperLimit = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("LowerLimit") == 0)
                {
                    ++num;
                    _lowerLimit = (double)pair.NamedObject;
                }
            }

            count = strings.Count;
            num = 0;
            // Only the first LimitsAndFitsCode pair is read. A null stored value makes the code
            // null rather than the empty default.
            for (int i = 0; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = strings[i];
                if (pair.Name.CompareTo("LimitsAndFitsCode") == 0)
                {
                    ++num;
                    _limitsAndFitsCode = (string)pair.NamedObject;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Zero values and an empty code stand for any field whose pair was absent.
        /// </summary>
        private GdtDimensionType _dimensionType = GdtDimensionType.NoTolerance;
        private double _nominal = 0;
        private double _minusTolerance = 0;
        private double _plusTolerance = 0;
        private double _upperLimit = 0;
        private double _lowerLimit = 0;
        private string _limitsAndFitsCode = "";
        private int _blockToleranceDecimalPlaces = 0;

        /// <summary>
        /// Each class keeps its own version number. All of those shown are 1, so a single incoming
        /// number has to satisfy every level of the chain.
        /// </summary>
        private static int _version = 1;
    }
}
