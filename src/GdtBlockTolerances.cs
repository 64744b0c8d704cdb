/*
 * Holds block-tolerance settings: three linear values with their decimal-place counts, an angular
 * value, a standard type and an ISO 2768 class, all read-only. It has no base class, so LoadObject
 * does the whole load itself. LoadObject checks the version, then reads five named integers and
 * four named doubles. Any value whose pair is absent keeps its field default.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtBlockTolerances
    /// </summary>
    [Guid("4605016A-F025-4e13-BDA8-50F06548F410"), 
        ComVisible(true)]
	public class GdtBlockTolerances : IGdtBlockTolerances, IGdtPersistance
    {		
        public GdtBlockTolerances()
        {
        }
		
		#region IGdtBlockTolerances Members

        /// <summary>
        /// ASMEInch (0) is also the field default, so a stored 0 and a missing BlockToleranceType
        /// pair both give ASMEInch.
        /// </summary>
        [ComVisible(true)]
        [Guid("D06A4D01-3D46-4da3-B19A-8502ED9F8459")]
        public enum GdtBlockToleranceType
        {
            ASMEInch = 0,
            ISO2768 = 1,
        }

        /// <summary>
        /// A stored integer maps by number, so 2 gives Course; Medium (1) is used when no
        /// ISO2768PartType pair is present.
        /// </summary>
        [ComVisible(true)]
        [Guid("8DC6F05C-7C77-4f38-B629-DF084C6F399B")]
        public enum GdtISO2768PartType
        {
            Fine = 0,
            Medium = 1,
            Course = 2,
            VeryCourse = 3
        }

        [ComVisible(true)]
        public double Linear1
        {
            get { return _linear1; }
        }

        [ComVisible(true)]
        public int Linear1Places
        {
            get { return _linear1Places; }
        }

        [ComVisible(true)]
        public double Angular
        {
            get { return _angular; }
        }

        [ComVisible(true)]
        public double Linear2
        {
            get { return _linear2; }
        }

        [ComVisible(true)]
        public int Linear2Places
        {
            get { return _linear2Places; }
        }

        [ComVisible(true)]
        public double Linear3
        {
            get { return _linear3; }
        }

        [ComVisible(true)]
        public int Linear3Places
        {
            get { return _linear3Places; }
        }

        [ComVisible(true)]
        public GdtBlockToleranceType BlockToleranceType
        {
            get { return _blockToleranceType; }
        }

        [ComVisible(true)]
        public GdtISO2768PartType ISO2768PartType
        {
            get { return _partType; }
        }
		#endregion

		#region IGdtPersistance Members
		
        [ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Any version other than 1 throws instead of returning false.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtBlockTolerances");

            int count = integers.Count;
            int num = 0;
            // The loop stops after five matches, and a repeated name counts too, so duplicates can
            // end it before every field is read. Each (int) or enum cast unboxes, so the stored
            // value has to be a boxed int or an InvalidCastException is thrown.
            for (int i = 0; i < count && num < 5; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("Linear1Places") == 0)
                {
                    ++num;
                    _linear1Places = (int)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Linear2Places") == 0)
                {
                    ++num;
                    _linear2Places = (int)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Linear3Places") == 0)
                {
                    ++num;
                    _linear3Places = (int)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("BlockToleranceType") == 0)
                {
                    ++num;
                    _blockToleranceType = (GdtBlockToleranceType)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("ISO2768PartType") == 0)
                {
                    ++num;
                    _partType = (GdtISO2768PartType)pair.NamedObject;
                }
            }

            count = doubles.Count;
            num = 0;
            // Same scheme for the doubles, stopping after four matches. Each value has to be a
            // boxed double, so a boxed int here throws.
            for (int i = 0; i < count && num < 4; i++)
            {
                GdtPersistancePair pair = doubles[i];
                if (pair.Name.CompareTo("Linear1") == 0)
                {
                    ++num;
                    _linear1 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Linear2") == 0)
                {
                    ++num;
                    _linear2 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Linear3") == 0)
                {
                    ++num;
                    _linear3 = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Angular") == 0)
                {
                    ++num;
                    _angular = (double)pair.NamedObject;
                }
            }

            // Returns true once the version matches, even if no pair was found.
            return true;
        }
		#endregion

        /// <summary>
        /// Shared by every instance; LoadObject compares the incoming version with it.
        /// </summary>
        static int _version = 1;

        /// <summary>
        /// Zero values and zero decimal places stand until LoadObject finds the matching pair.
        /// </summary>
        private double _linear1 = 0.0;
        private int _linear1Places = 0;
        private double _angular = 0.0;
        private double _linear2 = 0.0;
        private int _linear2Places = 0;
        private double _linear3 = 0.0;
        private int _linear3Places = 0;
        private GdtBlockToleranceType _blockToleranceType = GdtBlockToleranceType.ASMEInch;
        private GdtISO2768PartType _partType = GdtISO2768PartType.Medium;
	}
}
