/*
 * Holds a closed-slot description built on GdtSimpleClosedSlot. It covers inner/outer and blind
 * flags, an evaluation technique, nominal top and bottom planes, and up to five linked features.
 * LoadObject verifies the version and lets the base load, then reads four integer entries by name.
 * The SpecifiedFeats bit mask decides which feature slots take entries from features, in order.
 * Finally NomTop and NomBottom are picked from the related objects. Entries in features are tied
 * to fields only by their position and the mask, never by name.
 */
using System;
using System.Linq;
using SolidWorks.Geometry;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("F8343E8D-7D54-4fcb-90FC-C037B94ABCC1")]

    public class GdtCompoundClosedSlot3D : GdtSimpleClosedSlot, IGdtCompoundClosedSlot3D
    {

        /// <summary>
        /// Defaults to true, so a missing IsInner entry leaves the slot marked inner.
        /// </summary>
        bool _isInner = true;
        bool _isBlind;
        /// <summary>
        /// Both nominal planes come from relatedobjects under NomTop and NomBottom; either stays
        /// null if absent or not a GeoPlane.
        /// </summary>
        GeoPlane _nomTop;
        GeoPlane _nomBottom;
        /// <summary>
        /// Stays at the enum's zero value when EvalTech is absent.
        /// </summary>
        GdtCompoundClosedSlot3DEvalTech _desiredComputationTechinque;
        GdtPlane _planeFeature1; // feature for the Computed plane at end of tolerance zone object end 1
        GdtPlane _planeFeature2; // feature for the Computed plane at end of tolerance zone object end 2
        GdtFeature _endFeature1; // feature for the Closed end 1
        GdtFeature _endFeature2; // feature for the Closed end 2
        GdtFeature _bottomFeature; // feature for the Hole Bottom for blind feature

        public GdtCompoundClosedSlot3D() { }

        [ComVisibleAttribute(true)]
        public bool IsInner
        {
            get { return _isInner; }
        }

        [ComVisibleAttribute(true)]
        public GdtCompoundClosedSlot3DEvalTech DesiredComputationTechnique
        {
            get { return _desiredComputationTechinque; }
        }

        [ComVisibleAttribute(true)]
        public bool IsBlind
        {
            get { return _isBlind; }
        }

       
        //to comply with idl
        [ComVisibleAttribute(true)]
        public GeoPlane GetNomTop()
        {
            return _nomTop;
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
        public GdtFeature GetEndFeature1()
        {
            return _endFeature1;
        }

        [ComVisibleAttribute(true)]
        public GdtFeature GetEndFeature2()
        {
            return _endFeature2;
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
            // A mismatch throws rather than returning false.
            if (version != _version)
                throw new Exception("Invalid persistance version in GdtCompoundClosedSlot3D");

            // Base data loads first; a false result stops the load before any field here changes.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int expectedCount = 0;
            // Defaults to 0, so when SpecifiedFeats is missing no feature slot reads anything and
            // all five stay null.
            int specifiedFeats = 0;
            int count = 0;

            // The scan stops after four matches. A duplicated name is counted again and can end
            // the scan before the remaining names are reached.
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
                    _desiredComputationTechinque = (GdtCompoundClosedSlot3DEvalTech)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("IsBlind") == 0)
                {
                    ++expectedCount;
                    _isBlind = ((int)obj.NamedObject) != 0;
                }
                else if (obj.Name.CompareTo("SpecifiedFeats") == 0)
                {
                    ++expectedCount;
                    // Kept as a raw bit mask rather than a bool: bit i selects slot i in the
                    // feature loop below.
                    specifiedFeats = ((int)obj.NamedObject);
                }

                ++count;
            }

            // Get all the Features
            expectedCount = 0;
            count = 0;
            // A set bit i makes slot i take the next unread entry: bit 0 is plane 1, bit 1 plane
            // 2, bit 2 end 1, bit 3 end 2 and bit 4 the bottom. For mask 20 (bits 2 and 4),
            // features[0] becomes end 1 and features[1] the bottom. A null features skips the
            // loop.
            for (int i=0; features != null && i<5; i++)
            {
                if((specifiedFeats&(1<<i)) !=0 )
                {
                    // Each slot also needs an unread entry, so when features holds fewer entries
                    // than set bits the later slots stay null.
                    if (i == 0 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        // as returns null if the entry is not a GdtPlane, but the entry is still
                        // consumed, so the following slots keep their positions.
                        _planeFeature1 = obj.NamedObject as GdtPlane;
                        ++count;
                    }
                    else if (i == 1 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _planeFeature2 = obj.NamedObject as GdtPlane;
                        ++count;
                    }
                    else if (i == 2 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _endFeature1 = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                    else if (i == 3 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _endFeature2 = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                    else if (i == 4 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _bottomFeature = obj.NamedObject as GdtFeature;
                        ++count;
                    }
                }
            }


            expectedCount = 0;
            count = 0;
            // Looks for two names in relatedobjects, in any order; a missing one leaves its plane
            // null.
            while (expectedCount < 2 && count < relatedobjects.Count)
            {
                GdtPersistancePair obj = relatedobjects[count];

                if (obj.Name.CompareTo("NomTop") == 0)
                {
                    ++expectedCount;
                    _nomTop = obj.NamedObject as GeoPlane;
                }
                else if (obj.Name.CompareTo("NomBottom") == 0)
                {
                    ++expectedCount;
                    _nomBottom = obj.NamedObject as GeoPlane;
                }

                ++count;
            }

            // Returns true even when features or related objects were missing.
            return true;
        }



    }


}
