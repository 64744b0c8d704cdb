/*
 * Holds a hole built from sub-features: a blind flag, a reference feature, an optional bottom
 * feature and a collection of applied sub-features. LoadObject sets all of them once and getters
 * return them. After the version check and base load, integers supply IsBlind and the
 * SpecifiedFeats mask. The mask picks which of two feature slots take successive entries from
 * features. Finally relatedobjects supplies SubFeatures.
 */
using System;
using System.Linq;
using SolidWorks.Geometry;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("B0B73AC5-12CF-40af-8BB6-0968A35AD9FF")]

    public class GdtCompoundHole : GdtFeature, IGdtCompoundHole
    {

        bool _isBlind;
        GdtFeature _referenceFeature; // feature for the Compound Hole
        GdtAppliedFeatureCollection _subFeatures; // subfeatures for the Compound Hole
        GdtFeature _bottomFeature; // feature for the bottom of blind compound hole

        public GdtCompoundHole() { }


        [ComVisibleAttribute(true)]
        public bool IsBlind
        {
            get { return _isBlind; }
        }

        [ComVisibleAttribute(true)]
        public GdtFeature GetReferenceFeature()
        {
            return _referenceFeature;
        }

        //to comply with idl

        [ComVisibleAttribute(true)]
        public GdtFeature GetBottomFeature()
        {
            return _bottomFeature;
        }

        /// <summary>
        /// LoadObject accepts only this exact version number and throws for any other.
        /// </summary>
        private static int _version = 1; //class version to aid for future updates

        [ComVisibleAttribute(false)]
        public override bool LoadObject(int version,
                                  GdtPersistancePairCollection integers,
                                  GdtPersistancePairCollection doubles,
                                  GdtPersistancePairCollection strings,
                                  GdtPersistancePairCollection features,
                                  GdtPersistancePairCollection annotations,
                                  GdtPersistancePairCollection relatedobjects)
        {
            // A mismatch throws instead of returning false.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCompoundHole");

            // The base class loads first; on failure nothing here is assigned.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int expectedCount = 0;
            // Defaults to 1 (bit 0 only), so when SpecifiedFeats is absent the first features
            // entry still becomes the reference feature and no bottom is read.
            int specifiedFeats = 1;
            int count = 0;

            // Stops once both names have matched or the integers run out; a repeated name also
            // counts toward the two.
            while (expectedCount < 2 && count < integers.Count)
            {
                GdtPersistancePair obj = integers[count];

                if (obj.Name.CompareTo("IsBlind") == 0)
                {
                    ++expectedCount;
                     _isBlind = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("SpecifiedFeats") == 0)
                {
                    ++expectedCount;
                    specifiedFeats = ((int)obj.NamedObject);
                }

                ++count;
            }

            // Get all the Features
            expectedCount = 0;
            count = 0;
            // The loop index runs over the two slots. Bit 0 selects the reference feature and bit 1
            // selects the bottom, and entries are consumed in that order. For example, a mask of 3
            // with two features gives reference = features[0] and bottom = features[1].
            for (int i = 0; count < 6 && i < 2; i++)
            {
                if ((specifiedFeats & (1 << i)) != 0)
                {
                    if (i == 0 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        // as yields null when the entry is not a GdtFeature, yet the entry is
                        // still consumed.
                        _referenceFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                    else if (i == 1 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _bottomFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                }
            }


            // Only one relatedobject
            expectedCount = 0;
            count = 0;
            // Only SubFeatures is looked for; it stays null if it is absent or not a
            // GdtAppliedFeatureCollection.
            while (expectedCount < 1 && count < relatedobjects.Count)
            {
                GdtPersistancePair obj = relatedobjects[count];

                if (obj.Name.CompareTo("SubFeatures") == 0)
                {
                    ++expectedCount;
                    _subFeatures = obj.NamedObject as GdtAppliedFeatureCollection;
                }

                ++count;
            }

            // True is returned regardless of which entries were found.
            return true;
        }

        [ComVisibleAttribute(true)]
        public GdtAppliedFeatureCollection GetSubFeatures()
        {
            // Returns null when SubFeatures was absent or held another type.
            return _subFeatures;
        }

    }


}
