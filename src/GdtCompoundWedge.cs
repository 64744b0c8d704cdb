/*
 * Holds a wedge description derived directly from GdtFeature. It covers an inner/outer flag, an
 * evaluation technique, nominal length and height, a nominal GeoWedge and origin point, and two
 * computed-plane features. LoadObject checks the version and runs the base load. It then reads
 * three integers, two doubles, a two-bit feature mask over features, and two related objects.
 * Every value is matched by name except the features, which are matched by position.
 */
using System;
using System.Linq;
using SolidWorks.Geometry;
using System.Runtime.InteropServices;


namespace SolidWorks.GdtAnalysis
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("1BEB5E68-E35B-49fd-B107-34468D2CDA04")]

    public class GdtCompoundWedge : GdtFeature, IGdtCompoundWedge
    {

        /// <summary>
        /// Defaults to true, so a missing IsInner entry keeps the inner case.
        /// </summary>
        bool _isInner = true;
        double _nomLength;
        double _nomHeight;
        /// <summary>
        /// Loaded from the related object named NomCompoundWedge and returned by
        /// GetNomCompoundWedge.
        /// </summary>
        GeoWedge _nomSlot;
        GeoPoint _nomOrigin;
        /// <summary>
        /// Stays at the enum's zero value when EvalTech is absent.
        /// </summary>
        GdtCompoundWedgeEvalTech _desiredComputationTechinque;
        GdtPlane _planeFeature1; // feature for the Computed plane at end of tolerance zone object end 1
        GdtPlane _planeFeature2; // feature for the Computed plane at end of tolerance zone object end 2

        public GdtCompoundWedge() { }

        [ComVisibleAttribute(true)]
        public bool IsInner
        {
            get { return _isInner; }
        }

        [ComVisibleAttribute(true)]
        public GdtCompoundWedgeEvalTech DesiredComputationTechnique
        {
            get { return _desiredComputationTechinque; }
        }

        [ComVisibleAttribute(true)]
        public double NomLength
        {
            get { return _nomLength; }
        }

        [ComVisibleAttribute(true)]
        public double NomHeight
        {
            get { return _nomHeight; }
        }

       
        //to comply with idl
        [ComVisibleAttribute(true)]
        public GeoWedge GetNomCompoundWedge()
        {
            return _nomSlot;
        }

       

        //to comply with idl
        [ComVisibleAttribute(true)]
        public GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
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
                throw new Exception("Invalid persistance version in GdtCompoundWedge");

            // The base class loads first; if it fails, nothing here is assigned.
            if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects))
                return false;

            int expectedCount = 0;
            // Defaults to 0, so without a SpecifiedFeats entry neither plane feature is read.
            int specifiedFeats = 0;
            int count = 0;

            // Three integer names are expected; duplicates count toward the three and can end the
            // scan early.
            while (expectedCount < 3 && count < integers.Count)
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
                    _desiredComputationTechinque = (GdtCompoundWedgeEvalTech)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("SpecifiedFeats") == 0)
                {
                    ++expectedCount;
                    specifiedFeats = ((int)obj.NamedObject);
                }


                ++count;
            }

            expectedCount = 0;
            count = 0;
            // Nominal length and height may appear in either order; a missing one stays 0.
            while (expectedCount < 2 && count < doubles.Count)
            {
                GdtPersistancePair obj = doubles[count];

                if (obj.Name.CompareTo("NomLength") == 0)
                {
                    ++expectedCount;
                    _nomLength = (double)obj.NamedObject;
                }
                else if (obj.Name.CompareTo("NomHeight") == 0)
                {
                    ++expectedCount;
                    _nomHeight = (double)obj.NamedObject;
                }

                ++count;
            }

            // Get all the Features
            expectedCount = 0;
            count = 0;
            // Bit 0 selects plane 1 and bit 1 plane 2, each taking the next unread entry. Mask 2
            // maps features[0] to plane 2 and leaves plane 1 null. A null features skips the loop.
            for (int i = 0; features != null && i < 2 ; i++)
            {
                if ((specifiedFeats & (1 << i)) != 0)
                {
                    if (i == 0 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        // as yields null for an entry that is not a GdtPlane; the entry is still
                        // consumed.
                        _planeFeature1 = obj.NamedObject as GdtPlane;
                        ++count;
                    }
                    else if (i == 1 && count < features.Count)
                    {
                        GdtPersistancePair obj = features[count];
                        _planeFeature2 = obj.NamedObject as GdtPlane;
                        ++count;
                    }
                }
            }

            expectedCount = 0;
            count = 0;
            // Looks for the nominal wedge and origin among the related objects; either stays null
            // if absent.
            while (expectedCount < 2 && count < relatedobjects.Count)
            {
                GdtPersistancePair obj = relatedobjects[count];

                if (obj.Name.CompareTo("NomCompoundWedge") == 0)
                {
                    ++expectedCount;
                    // Null when the entry is missing or not a GeoWedge.
                    _nomSlot = obj.NamedObject as GeoWedge;
                }
                else if (obj.Name.CompareTo("NomOrigin") == 0)
                {
                    ++expectedCount;
                    _nomOrigin = obj.NamedObject as GeoPoint;
                }

                ++count;
            }

            // Returns true whatever was found.
            return true;
        }



    }


}
