/*
 * An ellipse feature that extends GdtSimpleEllipse with an inner/outer flag and a requested
 * evaluation technique, both read by LoadObject from named integers after the base load.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    [Guid("6417A256-75D3-483d-8BD2-99DD8DFDA296"),
    ComVisible(true)]
    public class GdtEllipse : GdtSimpleEllipse, IGdtEllipse, IGdtPersistance
    {
        public GdtEllipse()
        {

        }

        #region IGdtEllipse Members

        [ComVisible(true)]
        public bool IsInner
        {
            get { return _isInner; }
        }

        [ComVisible(true)]
        public GdtEllipseEvalTech DesiredComputationTechnique
        {
            get { return _desiredComputationTechinque; }
        }

        #endregion

        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {

            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtEllipse");

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = integers.Count;

            int num = 0;
            // Ends after two matches. A repeated name counts toward them, so duplicates can stop
            // the scan before the other field is read.
            for (int i = 0; i < count && num < (2); i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("IsInner") == 0)
                {
                    ++num;
                    // Only a stored 0 makes the ellipse outer; any other integer, or a missing
                    // pair, keeps the default of true.
                    _isInner = (int)pair.NamedObject != 0;
                }

                else if (pair.Name.CompareTo("EvalTech") == 0)
                {
                    ++num;
                    // The cast does no range check, so an unnamed number is kept as it is.
                    _desiredComputationTechinque = (GdtEllipseEvalTech)(pair.NamedObject);
                }

            }
            return true;
        }
        #endregion

        private bool _isInner = true;
        /// <summary>
        /// Without an initializer, this holds the enum's zero value when no EvalTech pair is found.
        /// </summary>
        private GdtEllipseEvalTech _desiredComputationTechinque;

        private static int _version = 1;
    }
}
