/*
 * Holds an ellipse as eleven doubles that COM clients read through get-only properties: a position
 * (X, Y, Z), I/J/K values, LongitudeI/J/K values, Length and Width. The values start at zero.
 * After construction, LoadObject is the only member that changes them. LoadObject first rejects
 * any persistence version other than 1. It then walks the doubles collection, matches each pair's
 * name against the eleven field names, and stores the pair's value in the matching field.
 */
using System;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.Geometry
{
    //-------------------------------------------
    /// <summary>
    /// Wrapper for the COM object exposed through the <see cref="SolidWorks.GdtAnalysis.IGdtAnalyzer2.Ellipse"/>
    /// interface.
    /// </summary>
    //-------------------------------------------
    [System.Runtime.InteropServices.Guid("8E6D709E-F597-41de-9021-0B7ED75B9B34")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GeoEllipse : IGeoEllipse , IGdtPersistance
    {
        /// <summary>
        /// Set only by LoadObject, from pairs named X, Y, Z, I, J and K; the getters below hand the
        /// values back unchanged.
        /// </summary>
        private double _x;
        private double _y;
        private double _z;
        private double _i;
        private double _j;
        private double _k;
        /// <summary>
        /// Filled from pairs named LongitudeI, LongitudeJ and LongitudeK; the name must compare
        /// equal to the exact text used in LoadObject.
        /// </summary>
        private double _longitudei;
        private double _longitudej;
        private double _longitudek;
        /// <summary>
        /// Any double is stored as given, including negatives or NaN; nothing relates Length to
        /// Width.
        /// </summary>
        private double _length;
        private double _width;

        /// <summary>
        /// Static, so every GeoEllipse shares it; LoadObject accepts only a version equal to this
        /// value (1) and throws for anything else.
        /// </summary>
        private static int _version = 1;

        /// <summary>
        /// Sets all eleven values to 0.0, the same as the field defaults, so an instance never
        /// passed through LoadObject reports zero for every property.
        /// </summary>
        public GeoEllipse()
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
        // IGeoEllipse Members
        //
        #region IGeoEllipse Members

        [System.Runtime.InteropServices.ComVisible(true)]
        public double X
        {
            // Get-only, so COM clients cannot change the value; LoadObject is the only way it is
            // set after construction.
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
        // Serializing functions
        //
        #region IGdtPersistance Member
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // A mismatch throws a plain System.Exception before any field is touched, so a
            // rejected call leaves the object as it was.
            if(version != _version)
            {
                throw new System.Exception("Invalid persistance version in GeoEllipse");
            }
            // Load doubles
            int i = 0;
            // The loop ends when the collection runs out or after 11 matches, one per field; with
            // all eleven names present and further pairs after them, the later pairs are never
            // visited. Every match counts, so a repeated name also uses up one of the 11 and can
            // end the loop before a later field's pair is reached.
            for (int n = 0; n < doubles.Count && i < 11; n++)
            {
                GdtPersistancePair pair = doubles[n];
                // string.CompareTo uses the current culture; a name that matches no branch is
                // skipped without error, and a field whose name never appears keeps its previous
                // value. A null collection or pair name throws NullReferenceException.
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
            // Returns true whether or not all eleven names were found; problems surface only as
            // exceptions.
            return true;
        }
        #endregion
    }
}
