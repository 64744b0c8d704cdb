/*
 * Extends a simple closed slot with an inner/outer flag and a preferred evaluation technique, both
 * readable through COM properties. LoadObject rejects versions other than 1 and calls the base
 * slot loader. It then scans the integer pairs for IsInner and EvalTech, stopping once both are
 * found.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("754C9562-BBC6-498f-AC1E-90BBC288C539")]
    public class GdtClosedSlot : GdtSimpleClosedSlot, IGdtClosedSlot
    {
        /// <summary>
        /// True by default, so a slot with no IsInner pair counts as inner.
        /// </summary>
        bool _isInner = true;
        /// <summary>
        /// Left at the enum's zero value when no EvalTech pair is loaded.
        /// </summary>
        GdtClosedSlotEvalTech _desiredComputationTechinque;

        static int _version = 1;
        public GdtClosedSlot()
        {           
        }
       
        [ComVisible(true)]
        public bool IsInner
        {
            get
            {
                return _isInner;
            }
        }

        [ComVisible(true)]
        public GdtClosedSlotEvalTech DesiredComputationTechnique
        {
            get
            {
                return _desiredComputationTechinque;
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
                throw new Exception("Invalid persistance version in GdtClosedSlot");
            }

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

             // The counter c counts matched names and ends the scan at two. For example, pairs
             // [EvalTech=2, IsInner=0, X=5] stop after the second entry, with the technique set to
             // enum value 2 and IsInner false.
             for (int c = 0, i = 0; c<2 && i < integers.Count; ++i)
            {
                GdtPersistancePair p = integers[i];
                if (p.Name.CompareTo("IsInner") == 0)
                {
                    ++c;
                    _isInner = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("EvalTech") == 0)
                {
                    ++c;
                    _desiredComputationTechinque = (GdtClosedSlotEvalTech)(p.NamedObject);
                }
            }

            return true;
        }
    }
}
