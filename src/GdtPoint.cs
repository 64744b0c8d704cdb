/*
 * A point entity that adds a requested evaluation technique to GdtSimplePoint. LoadObject checks
 * version 1, loads the base first, then reads the "EvalTech" integer. If that integer is missing,
 * the technique keeps the enum's zero value.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtPoint.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("EA59ED08-2C7C-4230-87FE-E5750B06B6B5")]
    public class GdtPoint: GdtSimplePoint, IGdtPoint
    {
        /// <summary>
        /// Exposed through DesiredComputationTechnique. It holds the enum's zero value until
        /// loaded.
        /// </summary>
        private GdtPointEvalTech    _desiredComputationTechinque;

        public GdtPoint() : base()
        {
        }

        /// <summary>
        /// The only accepted persistence version.
        /// </summary>
        static int _version = 1;

        #region IGdtSimplePoint implementation
        [ComVisible(true)]
        public GdtPointEvalTech DesiredComputationTechnique
        {
            get
            {
                return _desiredComputationTechinque;
            }
        }
        #endregion  //IGdtSimplePoint implementation

        #region IGdtPersistance Implementation
        [ComVisible(false)]
        override public bool LoadObject(int version,GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features,GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // A wrong version throws, so callers must catch it separately from a false return.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtPoint");

            // The base load runs first, and its failure skips the EvalTech read.
            if (!base.LoadObject(version,integers,doubles,strings,features, annotations,relatedobjects))
                return false;

            // Ends after the first "EvalTech" match. The boxed value must be the enum or its
            // underlying integer type, or the cast throws.
            for (int counter=0,index=0;counter<1 && index<integers.Count;index++)
            {
                GdtPersistancePair currentObject = integers[index];
                if 
                    (currentObject.Name.CompareTo("EvalTech") == 0)
                {
                    counter++;
                    _desiredComputationTechinque = (GdtPointEvalTech) currentObject.NamedObject;
                    continue;
                }
            }

            // True means only that the base and version checks passed.
            return true;
        }
        #endregion  //IGdtPersistance implementation 
    }
}
