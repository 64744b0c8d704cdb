/*
 * Adds inner/outer, threading and evaluation-technique data to a simple circle and exposes it
 * read-only to COM clients. All values arrive through LoadObject, which rejects any version but 1
 * and defers to the base circle's loader. It then scans the integer pairs for three named values
 * and the string pairs for the thread designation. Values not present in the pairs keep their
 * field defaults.
 */
namespace SolidWorks.GdtAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    using SolidWorks.Geometry;

    [ComVisible(true)]
    [Guid("46982DC4-BB2D-4704-9F40-D6DD4A21B1E1")]
    public class GdtCircle : GdtSimpleCircle, IGdtCircle
    {
        bool _isThreaded;
        /// <summary>
        /// Defaults to true, so a circle loaded without an IsInner pair is treated as inner.
        /// </summary>
        bool _isInner = true;
        /// <summary>
        /// Starts empty rather than null, so ThreadDesignation returns an empty string when no pair
        /// supplies one.
        /// </summary>
        string _threadDesignation = "";
        GdtCircleEvalTech _desiredComputationTechinque;

        static int _version = 1;
        public GdtCircle()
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
        public GdtCircleEvalTech DesiredComputationTechnique
        {
            get
            {
                return _desiredComputationTechinque;
            }
        }
		
        [ComVisible(true)]
        public bool IsThreaded
        {
            get
            {
                return _isThreaded;
            }
        }
        
        [ComVisible(true)]
        public string ThreadDesignation 
        {
            get
            {
                return _threadDesignation;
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
                throw new Exception("Invalid persistance version in GdtCircle");
            }

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

             // The counter c ends the scan once three names have matched, and unknown names are
             // skipped. A repeated name also counts toward the limit, and its later value
             // overwrites the earlier one.
             for (int c = 0, i = 0; c<3 && i < integers.Count; ++i)
            {
                GdtPersistancePair p = integers[i];
                if (p.Name.CompareTo("IsInner") == 0)
                {
                    ++c;
                    // Any nonzero integer, such as 1 or -1, gives true; only 0 gives false.
                    _isInner = ((int)p.NamedObject == 0) ? false : true;
                }
                else if (p.Name.CompareTo("EvalTech") == 0)
                {
                    ++c;
                    // The stored integer is cast straight to the enum with no range check, so an
                    // unlisted value is kept as it is.
                    _desiredComputationTechinque = (GdtCircleEvalTech)(p.NamedObject);
                }
                else if (p.Name.CompareTo("IsThreaded") == 0)
                {
                    ++c;
                    _isThreaded = ((int)p.NamedObject == 0) ? false : true;
                }
            }
             for (int c = 0, i = 0; c<1 && i < strings.Count; ++i)
             {
                 GdtPersistancePair p = strings[i];
                 if (p.Name.CompareTo("ThreadDesignation") == 0)
                 {
                     ++c;
                     _threadDesignation = (string)p.NamedObject;
                 }
             }
  
            return true;
        }
    }
}
