using System;
using System.Collections.Generic;
using SolidWorks.Geometry;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Represents a Symmetry GD&T.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9180564E-AC6F-402e-A5F3-9C1511223E23")]
    public class GdtSymmetry : GdtWithDatums, IGdtSymmetry
    {
        #region Private Datas

        /// <summary>
        /// Compared with the version argument on load; a mismatch throws.
        /// </summary>
        private static int _version = 1;
        #endregion

        #region Private Members
        /// <summary>
        /// Each field keeps its default when its named pair is missing from the save.
        /// </summary>
        double _tolerance;
        GdtMCM _mcm;
        bool _isMaxTolerance;
        double _maxTolerance;
        /// <summary>
        /// Stays null unless a "ZoneDirection" GeoUnitVector is loaded.
        /// </summary>
        GeoUnitVector _zoneDirection;
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Constructor of the GdtSymmetry class.
        /// </summary>
        public GdtSymmetry()
            : base()
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the nominal tolerance of the annotation used to describe the limits between which all inspected points are acceptable.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }
        /// <summary>
        /// Returns the Maximum Condition Modifier applicable to this annotation.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtMCM Modifier
        {
            get
            {
                return _mcm;
            }
        }
        /// <summary>
        /// Returns whether this symmetry uses a maximum (+) tolerance well after the supplied tolerance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool IsMaxTolerance
        {
            get
            {
                return _isMaxTolerance;
            }
        }
        /// <summary>
        /// Returns the maximum (+) tolerance if applicable.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double MaxTolerance
        {
            get
            {
                // Read on load whether or not IsMaxTolerance is set.
                return _maxTolerance;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the direction vector of this symmetry.
        /// </summary>
        /// <returns>The direction vector of this symmetry.</returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GeoUnitVector GetZoneDirection()
        {
            return _zoneDirection;
        }
        #endregion
        #region IGdtPersistance Methods

        /// <summary>
        /// Load the object that was previously Save in the Saveobject() method
        /// </summary>
        /// <param name="version">recorded version to match with the save object version before reading the content</param>
        /// <param name="integers">List of persisted integers</param>
        /// <param name="doubles">List of persisted doubles</param>
        /// <param name="strings">List of persisted strings</param>
        /// <param name="features">List of persisted features</param>
        /// <param name="annotations">List of persisted annotations</param>
        /// <param name="relatedobjects">List of persisted related objects</param>
        /// <returns>return true if succeeded</returns>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles,
                               GdtPersistancePairCollection strings, GdtPersistancePairCollection features,
                               GdtPersistancePairCollection annotations,
                               GdtPersistancePairCollection relatedobjects)
        {
            // The check comes before the datum base load, so a wrong version throws without
            // changing any state.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtSymmetry");

            // Datum and annotation state from the base class is restored first; if it fails,
            // nothing below is read.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // The limit of 2 matches "Modifier" and "IsMaxTolerance". Duplicates count toward it
            // and can end the loop early.
            int count = 0;
            // Read integers
            for (int i = 0, n = integers.Count; count < 2 && i < n; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("Modifier") == 0)
                {
                    count++;
                    // The unboxing cast throws when the value is not the enum or its underlying
                    // type.
                    _mcm = (GdtMCM)(pair.NamedObject);
                }
                else if (pair.Name.CompareTo("IsMaxTolerance") == 0)
                {
                    count++;
                    // Stored as an int, and any nonzero value means true.
                    _isMaxTolerance = (int)(pair.NamedObject) != 0;
                }
            }
            // The limit of 2 covers Tolerance and MaxTolerance.
            count = 0;
            // Read doubles
            for (int i = 0, n = doubles.Count; count < 2 && i < n; i++)
            {
                GdtPersistancePair pair = doubles[i];
                if (pair.Name.CompareTo("Tolerance") == 0)
                {
                    count++;
                    // Unboxing throws if the value was not saved as a double.
                    _tolerance = (double)(pair.NamedObject);
                }
                else if (pair.Name.CompareTo("MaxTolerance") == 0)
                {
                    count++;
                    _maxTolerance = (double)(pair.NamedObject);
                }
            }
            count = 0;
            // Read relatedobjects
            for (int i = 0, n = relatedobjects.Count; count < 1 && i < n; i++)
            {
                GdtPersistancePair pair = relatedobjects[i];
                if (pair.Name.CompareTo("ZoneDirection") == 0)
                {
                    count++;
                    // The "as" cast gives null when the saved object has another type.
                    _zoneDirection = pair.NamedObject as GeoUnitVector;
                }
            }
            // Returns true even if some values were absent.
            return true;
        }
        #endregion
    }
}
