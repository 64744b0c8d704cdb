/*
 * Holds one applied datum reference: the referenced GdtDatum, a modifier and a usage kind, all
 * read-only and set only by LoadObject. LoadObject checks the persistence version and lets the
 * GdtAnnotation base load first. It then takes Modifier and Usage from the named integer pairs and
 * the datum from the first annotation pair.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtAppliedDatum
    /// </summary>
	[Guid("E2093D35-6F94-40ba-8422-7732E57FC82D"), 
        ComVisible(true)]
	public class GdtAppliedDatum : GdtAnnotation, IGdtAppliedDatum, IGdtPersistance
    {		
        public GdtAppliedDatum()
        {
        }

        #region IGdtAppliedDatum Members

        /// <summary>
        /// Stored integers map to these members by number, so changing a member's number changes
        /// what already stored data loads as.
        /// </summary>
        [ComVisible(true)]
        [Guid("F8E4B2AA-3844-437c-8763-F512ED7E39DF")]
        public enum GdtDatumUsage
        {
            DefaultDatum = 0,
            PlaneDatum = 1,
            LineDatum = 2,
            LineTargetDatum = 3,
        }

        [ComVisible(true)]
        public GdtDatum Datum
        {
            get { return _datum; }
        }

        [ComVisible(true)]
        public GdtMCM Modifier
        {
            get { return _mcm; }
        }

        [ComVisible(true)]
        public GdtDatumUsage Usage
        {
            get { return _usage; }
        }

        #endregion

        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Only version 1 is accepted; any other number throws rather than returning false, and
            // no field is touched.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtAppliedDatum");

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = integers.Count;

            int num = 0;
            // Every match counts toward the limit of two, including a repeated name, so the scan
            // ends after two matches. Within that limit a later duplicate overwrites the earlier
            // value, and names that match neither field are skipped.
            for (int i = 0; i < count && num < 2; i++)
            {
                GdtPersistancePair pair = integers[i];
                if (pair.Name.CompareTo("Modifier") == 0)
                {
                    ++num;
                    _mcm = (GdtMCM)pair.NamedObject;
                }
                else if (pair.Name.CompareTo("Usage") == 0)
                {
                    ++num;
                    _usage = (GdtDatumUsage)pair.NamedObject;
                }
            }

            num = 0;
            count = annotations.Count;
            // Runs at most once and takes the first annotation pair whatever its name. If the
            // value is not a GdtDatum, as gives null; an empty collection leaves Datum null.
            for (int i = 0; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = annotations[i];
                ++num;
                _datum = pair.NamedObject as GdtDatum;
            }

            return true;
        }
        #endregion

        private GdtDatum _datum = null;
        private GdtMCM _mcm;
        private GdtDatumUsage _usage;
        private static int _version = 1;
	}
}
