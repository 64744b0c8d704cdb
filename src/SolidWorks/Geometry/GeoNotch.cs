/*
 * Holds a notch as a GdtNotchType (Round or Square) plus eleven doubles, all read-only to COM
 * clients: position, I/J/K, LongitudeI/J/K, Length and Width. LoadObject rejects any persistence
 * version other than 1. It then reads the type from the integers collection and the doubles from
 * the doubles collection, in that order, using two separate scans. Each scan matches pairs by name
 * and stops once it has as many matches as it has fields. Values that are not supplied keep what
 * they held before the call.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Notch"/>
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FFA42833-BAF1-4c61-8EC3-748404268A6A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoNotch : IGeoNotch, IGdtPersistance
    {
        //-------------------------------------------
        /// <summary>
        /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.NotchType"/>
        /// interface.
        /// </summary>
        //-------------------------------------------
        [System.Runtime.InteropServices.Guid("5A06E482-C21A-49c3-9047-BB223F84E4BF")]
        [System.Runtime.InteropServices.ComVisible(true)]
        public enum GdtNotchType : int
        {
            /// <summary>
            /// The underlying type is int with explicit values 0 and 1, so the persisted integer
            /// and the enum value are the same number.
            /// </summary>
            Round = 0,
            Square = 1
        }

        /// <summary>
        /// Not assigned in the constructor, so it starts at the enum default 0, which is Round.
        /// </summary>
        private GdtNotchType _type;
        /// <summary>
        /// Filled by the second scan in LoadObject from pairs with the same names as the
        /// properties; zero until then.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _i;
        private double _j;
        private double _k;
        private double _longitudei;
        private double _longitudej;
        private double _longitudek;
        private double _length;
        private double _width;

        /// <summary>
        /// Static and shared; LoadObject throws unless it is passed exactly this value (1).
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// Zeroes the eleven doubles only; _type is left at its default of Round.
        /// </summary>
        public GeoNotch()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            _i = 0.0;
            _j = 0.0;
            _k = 0.0;
            _longitudei = 0.0;
            _longitudej = 0.0;
            _longitudek = 0.0;
            _length = 0.0;
            _width = 0.0;
        }

        //
        // IGeoNotch Members
        //
        #region IGeoNotch Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtNotchType Type
        {
            // Returns whatever LoadObject cast from the Type pair, which may be a value outside
            // Round and Square because enum casts do not check range.
            get { return _type; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
            // Get-only; COM clients see the last loaded value or 0.0.
            get { return _x; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Y
        {
            get { return _y; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Z
        {
            get { return _z; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double I
        {
            get { return _i; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double J
        {
            get { return _j; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double K
        {
            get { return _k; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double LongitudeI
        {
            get { return _longitudei; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double LongitudeJ
        {
            get { return _longitudej; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double LongitudeK
        {
            get { return _longitudek; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Length
        {
            get { return _length; }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Width
        {
            get { return _width; }
        }
        #endregion
        //
        // Serialization methods
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Checked before either scan, so a wrong version changes neither the type nor any
            // double.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoNotch");
            }
            // Load integers
            int i = 0;
            // Reads a single pair named Type and stops at the first one, so any later Type pair is
            // ignored. If the cast succeeds, an integer other than 0 or 1 is stored without
            // complaint.
            for (int n = 0; n < integers.Count && i < 1; n++)
            {
                GdtPersistancePair pair = integers[n];
                if (pair.Name.CompareTo("Type") == 0)
                {
                    i++;
                    _type = (GdtNotchType)pair.NamedObject;
                }
            }

            // The counter is reset so the doubles scan gets its own limit of 11; without the
            // reset, the 1 left over from a Type match would end the doubles scan one field early.
            i = 0;
            // Ends after 11 matches or at the end of the collection. A repeated name counts again,
            // so with one duplicate the eleventh distinct name is never reached if it comes last.
            for (int n = 0; n < doubles.Count && i < 11; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // Culture-aware CompareTo; names that match no branch are skipped, and absent
                // names leave their fields as they were.
                if (pair.Name.CompareTo("X") == 0)
                {
                    i++;
                    _x = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Y") == 0)
                {
                    i++;
                    _y = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Z") == 0)
                {
                    i++;
                    _z = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("I") == 0)
                {
                    i++;
                    _i = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("J") == 0)
                {
                    i++;
                    _j = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("K") == 0)
                {
                    i++;
                    _k = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("LongitudeI") == 0)
                {
                    i++;
                    _longitudei = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("LongitudeJ") == 0)
                {
                    i++;
                    _longitudej = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("LongitudeK") == 0)
                {
                    i++;
                    _longitudek = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Length") == 0)
                {
                    i++;
                    _length = (double)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Width") == 0)
                {
                    i++;
                    _width = (double)pair.NamedObject;
                }
            }
            // True on every normal return, even if Type or some doubles were missing.
            return true;
        }
        #endregion
    }
}
