/*
 * Represents a datum that carries a text identifier; the identifier is read-only to callers and is
 * set by LoadObject after the GdtAnnotation base has loaded.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
    /// <summary>
    /// Summary description for GdtDatum
    /// </summary>
    [Guid("7DB9DF5D-A7F5-4e5c-937E-375E4C83ED01"), 
        ComVisible(true)]
    public class GdtDatum : GdtAnnotation, IGdtDatum, IGdtPersistance
    {     
        /// <summary>
        /// Stays the empty string when no DatumIdentifier pair is present.
        /// </summary>
        private string _datumIdentifier = "";

        public GdtDatum()
        {
        }

        #region IGdtDatum Members

        [ComVisible(true)]
        public string DatumIdentifier
        {
            get { return _datumIdentifier; }
        }
        #endregion
        #region IGdtPersistance Members

        [ComVisible(false)]
        public override bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
        {
            // Only version 1 is accepted. The check runs before the base load, so a mismatch
            // throws with no fields changed.
            if (version != _version)
                throw new System.Exception("Invalid persistance version in GdtDatum");

            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int count = strings.Count;

            int num = 0;
            // Stops at the first DatumIdentifier pair. The cast gives null if the stored value is
            // null and throws if it is not a string.
            for (int i = 0; i < count && num < 1; i++)
            {
                GdtPersistancePair pair = strings[i];
                if (pair.Name.CompareTo("DatumIdentifier") == 0)
                {
                    ++num;
                    _datumIdentifier = (string)pair.NamedObject;
                }
            }

            return true;
        }
        #endregion

        private static int _version = 1;  
    }
}
