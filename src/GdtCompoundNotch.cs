/*
 * Holds a notch description built on GdtSimpleNotch. It covers inner/outer and blind flags, an
 * evaluation technique, a nominal bottom plane and up to six linked features. LoadObject checks
 * the version, runs the base load and reads four integer entries by name. The SpecifiedFeats bit
 * mask then decides which of six feature slots take successive entries from features. NomBottom is
 * read last, from the related objects. Features are matched to fields only by position and mask,
 * never by name.
 */
using System;
using System.Linq;
using SolidWorks.Geometry;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("1B845987-89E8-40df-83D9-818520C49A82")]

    public class GdtCompoundNotch : GdtSimpleNotch, IGdtCompoundNotch
    {

        bool _isInner = true; //Inner or outer tolerance zones
        bool _isBlind;        // Blind or through notches
        GdtFeature _topReferenceFeature; // feature for the feature containing the compound notch
        GdtFeature _openSideReferenceFeature; // feature for the Open Side
        GeoPlane _nomBottom; // NomBottom plane for Compound notch
        /// <summary>
        /// Stays at the enum's zero value when EvalTech is absent.
        /// </summary>
        GdtCompoundNotchEvalTech _desiredComputationTechinque;
        GdtPlane _planeFeature1; // feature for the Computed plane at end of tolerance zone object end 1
        GdtPlane _planeFeature2; // feature for the Computed plane at end of tolerance zone object end 2
        GdtFeature _closedEndFeature; // feature for the ClosedEnd
        GdtFeature _bottomFeature; // feature for the bottom of blind holes (only for blind notches)

        public GdtCompoundNotch() { }

        [ComVisibleAttribute(true)]
        public bool IsInner
        {
            get { return _isInner; }
        }

        [ComVisibleAttribute(true)]
        public GdtCompoundNotchEvalTech DesiredComputationTechnique
        {
            get { return _desiredComputationTechinque; }
        }

        [ComVisibleAttribute(true)]
        public bool IsBlind
        {
            get { return _isBlind; }
        }

        [ComVisibleAttribute(true)]
        public GdtFeature GetTopReferenceFeature()
        {
            return _topReferenceFeature;
        }

        [ComVisibleAttribute(true)]
        public GdtFeature GetOpenSideReferenceFeature()
        {
            return _openSideReferenceFeature;
        }

       

        //to comply with idl
        [ComVisibleAttribute(true)]
        public GeoPlane GetNomBottom()
        {
            return _nomBottom;
        }


        [ComVisibleAttribute(true)]
        public GdtPlane GetPlaneFeature1()
        {
            return _planeFeature1;
        }

        [ComVisibleAttribute(true)]
        public GdtPlane GetPlaneFeature2()
        {
            return _planeFeature2;
        }

        [ComVisibleAttribute(true)]
        public GdtFeature GetClosedEndFeature()
        {
            return _closedEndFeature;
        }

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
            // A mismatch throws; a base-load failure instead returns false.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCompoundNotch");

            // Base data loads first; if it fails, the fields here keep their previous values.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int expectedCount = 0;
            // Defaults to 0, so with no SpecifiedFeats entry every feature slot stays null.
            int specifiedFeats = 0;
            int count = 0;

            // Stops after four matches; a duplicated name counts again and can hide a later entry.
            while (expectedCount < 4 && count < integers.Count)
            {
                GdtPersistancePair obj = integers[count];

                if (obj.Name.CompareTo("IsInner") == 0)
                {
                    ++expectedCount;
                    _isInner = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("EvalTech") == 0)
                {
                    ++expectedCount;
                    _desiredComputationTechinque = (GdtCompoundNotchEvalTech)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("IsBlind") == 0)
                {
                    ++expectedCount;
                    _isBlind = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("SpecifiedFeats") == 0)
                {
                    ++expectedCount;
                    // Kept as a raw mask whose bits drive the feature loop below.
                    specifiedFeats = ((int)obj.NamedObject);
                }

                ++count;
            }

            // Get all the Features
            expectedCount = 0;
            count = 0;
            // Bits 0 to 5 select, in order, the top reference, open side, plane 1, plane 2, closed
            // end and bottom, so the index runs over those six slots. Entries are consumed only
            // for set bits, so a mask of 36 (bits 2 and 5) maps features[0] to plane 1 and
            // features[1] to bottom.
            for (int i = 0; count < 6 && i < 6; i++)
            {
                if ((specifiedFeats & (1 << i)) != 0)
                {
                    // Each slot also needs an unread entry; when features holds fewer entries than
                    // set bits, the remaining slots stay null.
                    if ( i==0 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _topReferenceFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                    else if (i == 1 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _openSideReferenceFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                    else if (i == 2 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        // as gives null when the entry is not a GdtPlane, but the entry is still
                        // consumed so later slots keep their positions.
                        _planeFeature1 = obj.NamedObject as GdtPlane;
                        ++count;
                    }
                    else if (i == 3 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _planeFeature2 = obj.NamedObject as GdtPlane;
                        ++count;
                    }
                    else if (i == 4 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _closedEndFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                    else if (i == 5 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _bottomFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                }
            }

            expectedCount = 0;
            count = 0;
            // Only NomBottom is read here; any NomTop entry in relatedobjects is skipped.
            while (expectedCount < 1 && count < relatedobjects.Count)
            {
                GdtPersistancePair obj = relatedobjects[count];

                if (obj.Name.CompareTo("NomBottom") == 0)
                {
                    ++expectedCount;
                    // Null if the entry is missing or not a GeoPlane.
                    _nomBottom = obj.NamedObject as GeoPlane;
                }

                ++count;
            }

            // Returns true even if some entries were absent.
            return true;
        }



    }


}
