using System;
using System.Collections.Generic;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Applied the Geometric Feature of Size (GdtSimpleSphere) attribute to a feature ID to define a sphere.
    /// The class must be implement for every type of supported native features for which the Size attribute can be described using a sphere, i.e. SPH.xx.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("896080EC-C09A-42d0-8B21-2D0B9E4A0FDA")]
    public class GdtSphere : GdtSimpleSphere, IGdtSphere
    {
        /// <summary>
        /// Keeps the enum's default value when "EvalTech" is not saved.
        /// </summary>
        GdtSphereEvalTech _desiredComputationTechinque;
        /// <summary>
        /// Defaults to inner, and stays inner when the "IsInner" pair is absent.
        /// </summary>
        bool _isInner = true;

        #region Constructors and Destructor

        /// <summary>
        /// Constructor for the GdtSphere class
        /// </summary>
        public GdtSphere()
        {
        }
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns whether the sphere is an inner or an outer sphere
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool IsInner
        {
            get
            {
                return _isInner;
            }
        }
        /// <summary>Returns the preferred evaluation algorithm</summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtSphereEvalTech DesiredComputationTechnique
        {
            get { return _desiredComputationTechinque; }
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
            // The passed version is checked here before the base classes see it; a mismatch throws
            // rather than returning false.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtSphere");

            // The base class also checks its own "SimpleSphereVersion" and reads the nominal
            // sphere before the fields below are read.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            // The limit of 2 matches the two names read. Duplicates count toward it, so a repeated
            // "IsInner" can hide "EvalTech".
            int count = 0;
            // Read integers
            for (int i = 0, n = integers.Count; count < 2 && i < n; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("IsInner") == 0)
                {
                    count++;
                    // The value is stored as an int, and any nonzero value means inner.
                    _isInner = (int)(pair.NamedObject) != 0;
                }
                else if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    count++;
                    // The unboxing cast needs a boxed GdtSphereEvalTech or a boxed value of its
                    // underlying type, otherwise it throws. Numbers outside the defined members
                    // are kept as they are.
                    _desiredComputationTechinque = (GdtSphereEvalTech)pair.NamedObject;
                }
            }
            return true;
        }
        #endregion
        #region Private Data

        private static int _version = 1;

        #endregion
    }
}
