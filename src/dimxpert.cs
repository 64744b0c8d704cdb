/*
 * Defines COM-visible GD&T data classes: an extreme point, an extrude, an abstract feature base, a
 * fillet, a flatness annotation, intersection circle, line, plane and point, a length and a line.
 * Their state is filled only by an overridden LoadObject and read back through getters that have
 * no setters. Each LoadObject calls base.LoadObject before reading its own pairs, and returns
 * false if that call fails. It then scans the integers, doubles, features and related-object
 * collections, mostly by pair name, and casts matching values into private fields. Every class
 * except GdtFeature first compares the version argument with its own static _version and throws on
 * a mismatch.
 */
namespace SolidWorks.GdtAnalysis
{

    // Some simple points must have feature points
    //
    // GdtExtremePoint     A point feature
    //
    [System.Runtime.InteropServices.Guid("34D97742-662A-4e25-A72B-BD9EA434F03F")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtExtremePoint : 
        GdtSimplePoint, IGdtExtremePoint
    {
        /// <summary>
        /// Set only by LoadObject from the related object named "Feature". The as cast leaves it
        /// null when that pair is missing or holds some other type.
        /// </summary>
        GdtAppliedFeature _feature;
        /// <summary>
        /// Unboxed from the integer pair "Direction". It keeps the enum's default zero value when
        /// no such pair is stored.
        /// </summary>
        GdtExtremeDirection _direction;
        /// <summary>
        /// Unboxed from the integer pair "ExtremeType". Like _direction, it stays at the enum's
        /// zero value if the pair is absent.
        /// </summary>
        GdtExtremeType _extremeType;
        /// <summary>
        /// Read from the related object "NominalTransform" with an as cast, so it is null when that
        /// pair is missing or has another type.
        /// </summary>
        SolidWorks.Geometry.GeoTransform _nominalTransform;
        /// <summary>
        /// Read from the related object "DirectionVector". Any value that is not a GeoUnitVector
        /// becomes null rather than throwing.
        /// </summary>
        SolidWorks.Geometry.GeoUnitVector _directionVector;

        /// <summary>
        /// Leaves every field at its default (null references and zero enums). LoadObject is the
        /// only code shown that fills them, so the getters return defaults until it has run.
        /// </summary>
        public GdtExtremePoint()
        {

        }

        /// <summary>
        /// Returns whatever LoadObject stored, which may be null before loading or when no matching
        /// "Feature" pair was present.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetFeature()
        {
            return _feature;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtExtremeDirection Direction
        {
            get
            {
                return _direction;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtExtremeType ExtremeType
        {
            get
            { 
                return _extremeType;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoTransform GetNominalTransform()
        {
            return _nominalTransform;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetDirectionVector()
        {
            return _directionVector;
        }

        /// <summary>
        /// Restores this point from saved name/value pairs.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // The version check comes before the base load. With _version equal to 1, a call with
            // version 2 throws before the base class or any field here is touched.
            if (version != _version)
            {
                throw new System.Exception("Invalid persistance version in GdtExtremePoint");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // A failed parent load stops here. None of this class's fields are read, and the
                // caller sees false.
                return false;
            }


            // Expect two integer
            int ilevel = 0;
            // The scan stops once two recognized names have been counted or the collection ends,
            // and unrecognized names are skipped. A repeated name counts again: two "Direction"
            // entries end the scan before a later "ExtremeType" is seen, and the last "Direction"
            // read wins.
            for (int i = 0; (ilevel < 2) && (i < integers.Count); i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                // string.CompareTo returning zero is the equality test. It compares under the
                // current culture's rules, not ordinally.
                if (persistancePair.Name.CompareTo("Direction") == 0)
                {
                    ilevel++;
                    // The direct cast unboxes NamedObject. A null value throws
                    // NullReferenceException, and a boxed value of a different underlying type
                    // throws InvalidCastException.
                    _direction = (GdtExtremeDirection)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo("ExtremeType") == 0)
                {
                    ilevel++;
                    _extremeType = (GdtExtremeType)persistancePair.NamedObject;
                }

            }

            // Expect three related objects
            ilevel = 0;
            // Three names are sought among the related objects. Each value goes through an as
            // cast, so a wrong type stores null instead of throwing, and the missing names simply
            // leave their fields unchanged.
            for (int i = 0; ((ilevel < 3) && (i < relatedobjects.Count)); i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("Feature") == 0)
                {
                    ilevel++;
                    _feature = persistancePair.NamedObject as GdtAppliedFeature;
                }
                else if (persistancePair.Name.CompareTo("DirectionVector") == 0)
                {
                    ilevel++;
                    _directionVector = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoUnitVector;
                }
                else if (persistancePair.Name.CompareTo("NominalTransform") == 0)
                {
                    ilevel++;
                    _nominalTransform = persistancePair.NamedObject
                        as SolidWorks.Geometry.GeoTransform;
                }

            }

            // Returns true even when expected pairs were missing, so this result does not tell a
            // partial load from a complete one.
            return true;
        }

        /// <summary>
        /// Each class declares its own private static copy. This value governs only
        /// GdtExtremePoint's check, not its base class's.
        /// </summary>
        private static int _version = 1;
    }



    // GdtExtrude     Dimensions and tolerances can be applied to 
    //                Extrude features
    //
    [System.Runtime.InteropServices.Guid("0D8B54B7-E905-45b8-9AE6-874C92434837")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtExtrude:
        GdtFeature, IGdtExtrude
    {
        /// <summary>
        /// Blind features have subfeatures.  These can be used as targets.
        /// </summary>
        private bool _isBlind;

        /// <summary>
        /// If the part is blind, these two or more features are
        /// created by ::InterpretDimXpertFeatures().  They are also
        /// returned as GdtAppliedFeature's by 
        /// GdtAnalyzer::LookupExistingFeature().
        /// </summary>
        private GdtFeature _referenceFeature;
        /// <summary>
        /// Filled from the features collection only when bit 1 of the stored "SpecifiedFeats" mask
        /// is set and an entry remains to consume.
        /// </summary>
        private GdtFeature _bottomFeature;
        /// <summary>
        /// Read from the related object named "SubFeatures". It is null if that pair is absent or
        /// is not a GdtAppliedFeatureCollection.
        /// </summary>
        GdtAppliedFeatureCollection _subFeatures;
        /// <summary>
        /// The top blend may always be there.
        /// </summary>
        private GdtFeature _bottomBlends;
        /// <summary>
        /// Filled when bit 2 of "SpecifiedFeats" is set. _bottomBlends uses bit 3, even though it
        /// is declared before this field.
        /// </summary>
        private GdtFeature _topBlends;

        /// <summary>
        /// The normal to the surface from which the extrude rises.
        /// </summary>
        private SolidWorks.Geometry.GeoUnitVector _nomNormal;

        /// <summary>
        /// Loaded from the double pair "DraftAngle". It stays 0.0 when that pair is missing; no
        /// unit conversion is applied.
        /// </summary>
        private double _draftAngle;

        /// <summary>
        /// Starts true. Only a stored "IsInner" integer equal to zero clears it, so a missing pair
        /// leaves the extrude marked inner.
        /// </summary>
        private bool _isInner = true;

        /// <summary>
        /// Fields keep their initializers, and _isInner is already true here. The remaining values
        /// appear only after LoadObject.
        /// </summary>
        public GdtExtrude()
        {

        }
        /// <summary>
        /// False until LoadObject reads a nonzero "IsBlind" integer.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool IsBlind
        {
            get
            {
                return _isBlind;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public bool IsInner
        {
            get
            {
                return _isInner;
            }
        }

        /// <summary>
        /// Null unless bit 0 of "SpecifiedFeats" was set and the features collection had at least
        /// one entry.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature GetReferenceFeature()
        {
            return _referenceFeature;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature GetBottomFeature()
        {
            return _bottomFeature;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature GetTopBlends()
        {
            return _topBlends;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature GetBottomBlends()
        {
            return _bottomBlends;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetNomNormal()
        {
            return _nomNormal;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double DraftAngle
        {
            get
            {
                return _draftAngle;
            }
        }

        /// <summary>
        /// Restores the extrude from saved pairs.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // The argument must equal this class's static _version (1) before anything else runs.
            // Otherwise an exception is thrown and nothing is loaded.
            if (version != _version)
            {
                throw new System.Exception("Invalid persistance version in GdtExtrude");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // Returns false without reading any extrude pairs when GdtFeature's load, and the
                // loads above it, report failure.
                return false;
            }


            // Expect theree integers
            int ilevel = 0;
            // Bit mask naming which of the four optional features are stored. It stays 0 when
            // "SpecifiedFeats" is absent, and then the features loop assigns nothing.
            int ispecifiedFeats = 0;
            // Looks for three names in the shared integers collection. Entries read by base
            // classes, such as "FeatureVersion", fall through every branch and are ignored.
            for (int i = 0; (ilevel < 3) && (i < integers.Count); i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                if (persistancePair.Name.CompareTo("IsBlind") == 0)
                {
                    ilevel++;
                    // Any nonzero stored value means true. For example, 2 gives true and 0 gives
                    // false. The value must be a boxed int, or the unbox throws.
                    _isBlind = ((int)persistancePair.NamedObject) != 0;
                }
                else if (persistancePair.Name.CompareTo("IsInner") == 0)
                {
                    ilevel++;
                    _isInner = ((int)persistancePair.NamedObject) != 0;
                }
                else if (persistancePair.Name.CompareTo("SpecifiedFeats") == 0)
                {
                    ilevel++;
                    ispecifiedFeats = (int)persistancePair.NamedObject;
                }

            }

            // Expect one double
            ilevel = 0;
            // Only one double is sought, and the scan ends at the first "DraftAngle" found.
            for (int i = 0; (ilevel < 1) && (i < doubles.Count); i++)
            {
                GdtPersistancePair persistancePair = doubles[i];
                if (persistancePair.Name.CompareTo("DraftAngle") == 0)
                {
                    ilevel++;
                    // The unbox requires a boxed double. A boxed int or float under this name
                    // throws InvalidCastException.
                    _draftAngle = (double)persistancePair.NamedObject;
                }
            }

            // Expect one or more features
            ilevel = 0;
            // Walks bit positions 0 to 3 of the mask. When features is null the loop body never
            // runs and all four feature fields stay null.
            for (int i = 0; 
                ((features != null)) && (i < 4); 
                i++)
            {
                // Tests bit i. For example, a mask of 5 (binary 0101) sets bits 0 and 2, so
                // features[0] becomes the reference feature and features[1] the top blends, while
                // the bottom feature and bottom blends stay null.
                if ((ispecifiedFeats & (1 << i)) != 0)
                {
                    // Find the corresponding feature
                    // The order is important.
                    if (i == 0 && ilevel < features.Count)
                    {
                        // Here ilevel is the index of the next unused features entry, not a count
                        // of names. Entries are taken in bit order, and their pair names are never
                        // examined.
                        GdtPersistancePair persistancePair = features[ilevel];
                        _referenceFeature = persistancePair.NamedObject 
                            as GdtFeature;
                        ilevel++;

                    }
                    else if (i == 1 && ilevel < features.Count)
                    {
                        GdtPersistancePair persistancePair = features[ilevel];
                        // Takes the next sequential entry, which is features[0] if bit 0 was clear
                        // or features[1] if it was set.
                        _bottomFeature = persistancePair.NamedObject 
                            as GdtFeature;
                        ilevel++;

                    }
                    else if (i == 2 && ilevel < features.Count)
                    {
                        GdtPersistancePair persistancePair = features[ilevel];
                        // If the mask sets more bits than there are entries, the ilevel bound
                        // skips this assignment and the field stays null.
                        _topBlends = persistancePair.NamedObject 
                            as GdtFeature;
                        ilevel++;

                    }
                    else if (i == 3 && ilevel < features.Count)
                    {
                        GdtPersistancePair persistancePair = features[ilevel];
                        // Bit 3 is the last slot. With a mask of 15 and four entries, this reads
                        // features[3].
                        _bottomBlends = persistancePair.NamedObject 
                            as GdtFeature;
                        ilevel++;

                    }
                }

            }

            // Expect two related objects
            ilevel = 0;
            // The counter is reused to count the two related-object names. A repeated name can end
            // the scan before the other name is reached.
            for (int i = 0; 
                ((ilevel < 2)) && (i < relatedobjects.Count) ; 
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("SubFeatures") == 0)
                {
                    ilevel++;
                    // The as cast yields null rather than throwing when the stored object is not a
                    // GdtAppliedFeatureCollection.
                    _subFeatures = persistancePair.NamedObject 
                        as GdtAppliedFeatureCollection;
                }
                else if (persistancePair.Name.CompareTo("NomNormal") == 0)
                {
                    ilevel++;
                    _nomNormal = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoUnitVector;
                }

            }

            // True after a successful parent load, whether or not any optional pairs or features
            // were found.
            return true;
        }

        /// <summary>
        /// Returns the collection loaded from "SubFeatures", or null if none was stored.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeatureCollection GetSubFeatures()
        {
            return _subFeatures;
        }

        /// <summary>
        /// Compared with the version argument at the start of GdtExtrude.LoadObject. It is separate
        /// from GdtFeature's own _version.
        /// </summary>
        private static int _version = 1;

    }



    // Although GdtFeature is the MinDataInterface 
    // for evaluating tolerances, it is marked manually so we
    // can pass a GdtFeature to a GdtAnalyzer as if it were a 
    // MinDataObj--because it is a base class and still an IDispatch.
    [System.Runtime.InteropServices.Guid("6A7972F5-8A5D-448d-9CA5-65D2DCB63677")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class GdtFeature : 
        GdtObject, IGdtFeature
    {
        /// <summary>
        /// Fills in the base class GdtObject and the appropriate
        /// derived class (i.e., this).
        /// </summary>

        protected GdtFeature()
        {
           
        }

        /// <summary>
        /// Unlike the derived loaders, this one does not compare the version argument. It passes
        /// the argument up to GdtObject and then checks a "FeatureVersion" integer stored in the
        /// pairs themselves.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // A failed GdtObject load is passed straight up, so derived classes such as
                // GdtExtrude and GdtFillet also return false.
                return false;
            }


            // Expect one integer
            int ivarsfound = 0;

            // Only "FeatureVersion" is sought, and the scan stops at its first occurrence. Derived
            // classes scan the same integers collection afterward and ignore this entry.
            for (int i = 0; (ivarsfound < 1) && (i < integers.Count); i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                if (persistancePair.Name.CompareTo("FeatureVersion") == 0)
                {
                    ivarsfound++;
                    // The stored value must be a boxed int, or the unbox throws before the version
                    // comparison.
                    int iversion = (int)persistancePair.NamedObject;
                    // A stored value other than 1 throws. When no "FeatureVersion" pair exists at
                    // all, no check happens and the method returns true.
                    if (_version != iversion)
                    {
                        throw new System.Exception("Invalid persistance version in GdtFeature");
                    }

                }
               
            }

           
            return true;
        }

        /// <summary>
        /// The feature-level version that stored "FeatureVersion" values must equal.
        /// </summary>
        private static int _version = 1;
    }



    // Simple fillets that can be targeted
    [System.Runtime.InteropServices.Guid("1E74028E-6CC8-4a6e-9D23-F40678BAFDC6")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtFillet : GdtFeature, IGdtFillet
    {
        /// <summary>
        /// Loaded from the double pair "Radius". It stays 0.0 when that pair is absent.
        /// </summary>
        double _radius;
        /// <summary>
        /// Defaults to true. Only a stored zero "IsInner" integer makes the fillet outer.
        /// </summary>
        bool _isInner = true;

        public GdtFillet()
        {

        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public bool IsInner
        {
            get
            {
                return _isInner;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double Radius
        {
            get
            {
                return _radius;
            }
        }


        /// <summary>
        /// The version argument is checked first. GdtFeature's load then runs, which applies its
        /// own "FeatureVersion" check, and only then are the fillet's two pairs read.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // Throws for any version other than this class's _version (1), before the base load
            // runs.
            if (version != _version)
            {
                throw new System.Exception("Invalid persistance version in GdtFillet");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }


            // Expect one integer
            int ivarsfound = 0;
            // Stops at the first "IsInner" pair. Base-class integers such as "FeatureVersion" are
            // passed over.
            for (int i = 0; (ivarsfound < 1) && (i < integers.Count); i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                if (persistancePair.Name.CompareTo("IsInner") == 0)
                {
                    ivarsfound++;
                    // Nonzero stored values, such as 1 or -1, give true. The pair must hold a
                    // boxed int.
                    _isInner = ((int)persistancePair.NamedObject) != 0;
                }

            }

            // Expect one double
            ivarsfound = 0;
            // One double is expected. Without a "Radius" pair, _radius keeps its zero default.
            for (int i = 0; (ivarsfound < 1) && (i < doubles.Count); i++)
            {
                GdtPersistancePair persistancePair = doubles[i];
                if (persistancePair.Name.CompareTo("Radius") == 0)
                {
                    ivarsfound++;
                    _radius = (double)persistancePair.NamedObject;
                }

            }

            // Returns true even if neither fillet pair was present.
            return true;
        }

        /// <summary>
        /// Checked only by GdtFillet.LoadObject. GdtFeature's separate copy governs
        /// "FeatureVersion".
        /// </summary>
        private static int _version = 1;
    }


    // Flat surfaces can have a flatness tolerance in mm or inches
    [System.Runtime.InteropServices.Guid("FFD04005-9AB7-4762-BF3F-88C26C29986C")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtFlatness : 
        GdtAnnotation, IGdtFlatness
    {
        /// <summary>
        /// The flatness tolerance should be positive.
        /// </summary>
        private double _tolerance;


        /// <summary>
        /// An MCM symbol M,L or F.
        /// </summary>
        private GdtMCM _mcm;

        /// <summary>
        /// If present, an extracted form can be found with a 
        /// GdtFlatSurface or GdtPlanarity.
        /// </summary>
        private bool _perUnitArea;

        /// <summary>
        /// The stored "PerUnitAreaType" integer is unboxed into this enum. 0 selects
        /// RectangularArea and 1 selects CircularArea.
        /// </summary>
        [System.Runtime.InteropServices.Guid("AAD21792-1CB1-4900-AE6C-6035F04ADF2D")]
        [System.Runtime.InteropServices.ComVisible(true)]
         public enum GdtPerUnitAreaType
        {
            RectangularArea = 0,
            CircularArea = 1
        }
        /// <summary>
        /// Stays RectangularArea, the zero value, when no "PerUnitAreaType" pair is loaded.
        /// </summary>
        GdtPerUnitAreaType _perUnitAreaType;


        /// <summary>
        /// For a "per unit area tolerance" determines a maximum total
        /// tolerance zone that scales as the area of the surface.
        /// The tolerance for some portion surface A of area(A)
        /// is modified by _MaxWithUnitAreaTolerance.
        /// 
        /// The second modifier determines an incremental tolerance
        /// zone for truly flat surfaces.  It is called ISO style.
        /// </summary>
        private double _perUnitAreaLength;
        /// <summary>
        /// Loaded from "PerUnitAreaLengthStepOverPercent". No range check is applied to the stored
        /// number.
        /// </summary>
        private double _perUnitAreaLengthStepOverPercent;

        /// <summary>
        /// If _perUnitAreaType is RectangularArea, this is valid.
        /// </summary>
        /// 
        private double _perUnitAreaWidth;
        /// <summary>
        /// Loaded from "PerUnitAreaWidthStepOverPercent". Like the other doubles, it is read
        /// whatever the area type is.
        /// </summary>
        private double _perUnitAreaWidthStepOverPercent;

        /// <summary>
        /// If _perUnitAreaType is CircularArea, this is valid.
        /// </summary>
        double _perUnitAreaDiameter;

        /// <summary>
        /// The only related object for flatness, read from "PerUnitAreaLengthDirection" with an as
        /// cast.
        /// </summary>
        SolidWorks.Geometry.GeoUnitVector _perUnitAreaLengthDirection;

       
        /// <summary>
        /// All tolerance values stay zero, and _perUnitArea stays false, until LoadObject runs.
        /// </summary>
        public GdtFlatness()
        {
        }

        /// <summary>
        /// Returns the loaded "Tolerance" double unchanged. The loader does not enforce a positive
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtMCM Modifier
        {
            get
            {
                return _mcm;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public bool PerUnitArea
        {
            get
            {
                return _perUnitArea;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtPerUnitAreaType PerUnitAreaType
        {
            get
            {
                return _perUnitAreaType;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double PerUnitAreaLength
        {
            get
            {
                return _perUnitAreaLength;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double PerUnitAreaLengthStepOverPercent
        {
            get
            {
                return _perUnitAreaLengthStepOverPercent;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double PerUnitAreaWidth
        {
            get
            {
                return _perUnitAreaWidth;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double PerUnitAreaWdithStepOverPercent
        {
            get
            {
                return _perUnitAreaWidthStepOverPercent;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double PerUnitAreaDiameter
        {
            get
            {
                return _perUnitAreaDiameter;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector 
            GetPerUnitAreaLengthDirection()
        {
            return _perUnitAreaLengthDirection;
        }



        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            // A mismatched version argument throws before the base annotation is loaded.
            if (version != _version)
            {
                throw new System.Exception("Invalid persistance version in GdtFlatness");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // Stops on a failed parent load, leaving every flatness field at its default.
                return false;
            }


            // Expect three integers
            int ivarsfound = 0;
            // Three integer names are sought. The scan ends early if a repeated name brings the
            // count to three first.
            for (int i = 0;
                (ivarsfound < 3) && (i < integers.Count);
                i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                if (persistancePair.Name.CompareTo("PerUnitArea") == 0)
                {
                    ivarsfound++;
                    // Any nonzero stored integer turns per-unit-area mode on.
                    _perUnitArea = ((int)persistancePair.NamedObject) != 0;
                }
                else if (persistancePair.Name.CompareTo("PerUnitAreaType") == 0)
                {
                    ivarsfound++;
                    // Unboxes into the nested enum. A stored value outside 0 and 1 is still
                    // accepted as an undeclared enum value.
                    _perUnitAreaType = (GdtPerUnitAreaType)
                        persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo("Modifier") == 0)
                {
                    ivarsfound++;
                    // The stored integer is unboxed directly into GdtMCM. A missing "Modifier"
                    // pair leaves the enum's zero value.
                    _mcm = (GdtMCM)persistancePair.NamedObject;

                }

            }

            // Expect six doubles
            ivarsfound = 0;
            // All six doubles are read whatever _perUnitAreaType is, so both the width and
            // diameter fields can hold values. Consumers pick between them by type.
            for (int i = 0;
                (ivarsfound < 6) && (i < doubles.Count);
                i++)
            {
                GdtPersistancePair persistancePair = doubles[i];
                if (persistancePair.Name.CompareTo("Tolerance") == 0)
                {
                    ivarsfound++;
                    _tolerance = (double)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo("PerUnitAreaLength") == 0)
                {
                    ivarsfound++;
                    _perUnitAreaLength = (double)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo(
                    "PerUnitAreaLengthStepOverPercent") == 0)
                {
                    ivarsfound++;
                    // Each double must be a boxed double. A boxed integer under any of these names
                    // throws InvalidCastException.
                    _perUnitAreaLengthStepOverPercent = (double)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo("PerUnitAreaWidth") == 0)
                {
                    ivarsfound++;
                    _perUnitAreaWidth = (double)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo(
                    "PerUnitAreaWidthStepOverPercent") == 0)
                {
                    ivarsfound++;
                    _perUnitAreaWidthStepOverPercent = (double)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo("PerUnitAreaDiameter") == 0)
                {
                    ivarsfound++;
                    _perUnitAreaDiameter = (double)persistancePair.NamedObject;
                }

            }

            // Expect one related object
            ivarsfound = 0;
            // One related object is sought, and the loop ends at the first
            // "PerUnitAreaLengthDirection".
            for (int i = 0;
                (ivarsfound < 1) && (i < relatedobjects.Count);
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("PerUnitAreaLengthDirection") == 0)
                {
                    ivarsfound++;
                    _perUnitAreaLengthDirection = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoUnitVector;
                }

            }

            // Returns true after a successful parent load, even if some of the three integers, six
            // doubles or one related object were missing.
            return true;
        }

        /// <summary>
        /// GdtFlatness's own version, compared against the argument at the top of its LoadObject.
        /// </summary>
        private static int _version = 1;
    }


    // I cannot distinguish a circle from a slot even if I
    // know that a feature is cylindrical
    [System.Runtime.InteropServices.Guid("E0B66335-9D8E-4f9f-8BD0-F2D0A603D8CC")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtIntersectCircle : GdtSimpleCircle, IGdtIntersectCircle 
    {
        /// <summary>
        /// This class stores a circle that results from intersecting
        /// a feature that can supply a central axis with an axis.
        /// </summary>
        GdtAppliedFeature _intersectFeature;
        /// <summary>
        /// Taken from the first entry of the features collection, whatever its name. An entry of
        /// another type stores null.
        /// </summary>
        GdtFeature _planeFeature;

        /// <summary>
        /// Both feature references stay null until LoadObject runs.
        /// </summary>
        public GdtIntersectCircle()
        {

        }

        /// <summary>
        /// Returns the related object loaded from "IntersectFeature", or null when that pair is
        /// absent.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetIntersectFeature()
        {
            return _intersectFeature;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtFeature GetPlaneFeature()
        {
            return _planeFeature;
        }

        /// <summary>
        /// Reads one feature by position and one related object by name. Unlike the extrude loader,
        /// it reads features.Count directly, so the features collection must not be null here.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
            {
                // Throws for any version argument other than 1, before the base circle is loaded.
                throw new System.Exception("Invalid persistance version in GdtIntersectCircle");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                return false;
            }

            // Expect one feature
            int ivarsfound = 0;
            // The body has no name test. The first entry always counts as the plane feature and
            // ends the loop, and an empty collection leaves _planeFeature null.
            for (int i = 0;
                (ivarsfound < 1) && (i < features.Count);
                i++)
            {
                GdtPersistancePair persistancePair = features[i];
                {
                    ivarsfound++;
                    // The as cast means a first entry that is not a GdtFeature still ends the
                    // loop, with _planeFeature left null.
                    _planeFeature = persistancePair.NamedObject as GdtFeature;

                }

            }

            // Expect one related object
            ivarsfound = 0;
            for (int i = 0;
                (ivarsfound < 1) && (i < relatedobjects.Count);
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                // Only "IntersectFeature" is matched. Other related objects, including any used by
                // the base circle, are skipped.
                if (persistancePair.Name.CompareTo("IntersectFeature") == 0)
                {
                    ivarsfound++;
                    _intersectFeature = persistancePair.NamedObject as GdtAppliedFeature;

                }

            }

            // Returns true even when no feature or related object was found.
            return true;
        }

      
        /// <summary>
        /// Checked against the argument at the start of GdtIntersectCircle.LoadObject.
        /// </summary>
        private static int _version = 1;
    }

    // To handle the length half of a composite FCF->IGdtSimpleLine
    // it will have to work with another to determine where the line
    // can start (the origin) and its overall length.
    [System.Runtime.InteropServices.Guid("9CCB3E6C-74DC-4923-A254-EE074B40D8A5")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtIntersectLine : 
        GdtSimpleLine, IGdtIntersectLine
    {
        /// <summary>
        /// This class stores a line resulting from the intersection
        /// of two planes.
        /// </summary>
        /// 
        private double _nomLength;
        /// <summary>
        /// Loaded from the related object "NomNormal". It is null if that pair is missing or not a
        /// GeoUnitVector.
        /// </summary>
        private SolidWorks.Geometry.GeoUnitVector _nomNormal;
        /// <summary>
        /// Loaded from the related object "NomOrigin" with an as cast.
        /// </summary>
        private SolidWorks.Geometry.GeoPoint _nomOrigin;
        /// <summary>
        /// Loaded from "PlaneFeature1". Together with _planeFeature2, it is one of the two features
        /// whose intersection the line stands for.
        /// </summary>
        private GdtAppliedFeature _planeFeature1;
        private GdtAppliedFeature _planeFeature2;
        /// <summary>
        /// All fields stay at default, with a zero length and null references, until LoadObject
        /// runs.
        /// </summary>
        public GdtIntersectLine()
        {

        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double NomLength
        {
            get
            {
                return _nomLength;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetNomNormal()
        {
            return _nomNormal;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetPlaneFeature1()
        {
            return _planeFeature1;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetPlaneFeature2()
        {
            return _planeFeature2;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
            {
                // A mismatched version argument throws here, so the base line is never loaded.
                throw new System.Exception("Invalid persistance version in GdtIntersectLine");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // Returns false without touching this class's fields when the parent load fails.
                return false;
            }

            // Expect one double
            int ivarsfound = 0;
            // Reads only "NomLength". The length stays 0.0 when it is absent.
            for (int i = 0;
                (ivarsfound < 1) && (i < doubles.Count);
                i++)
            {
                GdtPersistancePair persistancePair = doubles[i];
                if (persistancePair.Name.CompareTo("NomLength") == 0)
                {
                    ivarsfound++;
                    _nomLength = (double)persistancePair.NamedObject;
                }

            }

            // Expect four related objects
            ivarsfound = 0;
            // Four names are matched. Duplicates count toward the limit of four, so a repeated
            // name can hide a later one.
            for (int i = 0;
                (ivarsfound < 4) && (i < relatedobjects.Count);
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("NomOrigin") == 0)
                {
                    ivarsfound++;
                    _nomOrigin = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoPoint;
                }
                else if (persistancePair.Name.CompareTo("NomNormal") == 0)
                {
                    ivarsfound++;
                    _nomNormal = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoUnitVector;
                }
                else if (persistancePair.Name.CompareTo("PlaneFeature1") == 0)
                {
                    ivarsfound++;
                    _planeFeature1 = persistancePair.NamedObject 
                        as GdtAppliedFeature;
                }
                else if (persistancePair.Name.CompareTo("PlaneFeature2") == 0)
                {
                    ivarsfound++;
                    _planeFeature2 = persistancePair.NamedObject 
                        as GdtAppliedFeature;
                }

            }


            // Returns true whether or not all four related objects were present.
            return true;
        }

        /// <summary>
        /// GdtIntersectLine's own version, used only in its LoadObject.
        /// </summary>
        private static int _version = 1;
    }

    // To handle the length component of a GdtComposite()
    // with a plane
    [System.Runtime.InteropServices.Guid("B2F4F779-BEBD-4ae6-83D3-FACD38BC49CE")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtIntersectPlane : GdtSimplePlane, IGdtIntersectPlane
    {
        /// <summary>
        /// Incomplete form of plane.  Some features known to be planar
        /// can create this incomplete form.  Then a FCF adds the direction 
        /// vectors and the lengths which completes the form
        /// </summary>
        /// 
        private double _nomLength;
        /// <summary>
        /// Loaded from the double pair "NomWidth". It is 0.0 when absent.
        /// </summary>
        private double _nomWidth;
        /// <summary>
        /// Loaded from the related object "NomLongitude" with an as cast.
        /// </summary>
        private SolidWorks.Geometry.GeoUnitVector _nomLongitude;
        /// <summary>
        /// Loaded from the related object "NomOrigin". It is null if missing or of another type.
        /// </summary>
        private SolidWorks.Geometry.GeoPoint _nomOrigin;
        /// <summary>
        /// Loaded from the related object "Feature1".
        /// </summary>
        private GdtAppliedFeature _feature1;
        /// <summary>
        /// Loaded from the related object "Feature2". Like the other references, it stays null
        /// without a matching pair.
        /// </summary>
        private GdtAppliedFeature _feature2;

        /// <summary>
        /// Lengths stay zero and references null until LoadObject fills them.
        /// </summary>
        public GdtIntersectPlane()
        {

        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double NomLength
        {
            get
            {
                return _nomLength;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double NomWidth
        {
            get
            {
                return _nomWidth;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetNomLongitude()
        {
            return _nomLongitude;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetFeature1()
        {
            return _feature1;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetFeature2()
        {
            return _feature2;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
            {
                // Throws before the base plane is loaded when the version argument differs from 1.
                throw new System.Exception("Invalid persistance version in GdtIntersectPlane");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // A false result from the parent load leaves every intersect-plane field unset.
                return false;
            }

            // Expect two doubles
            int ivarsfound = 0;
            // Two doubles are sought. A second "NomLength" would end the scan before "NomWidth" is
            // reached.
            for (int i = 0;
                (ivarsfound < 2) && (i < doubles.Count);
                i++)
            {
                GdtPersistancePair persistancePair = doubles[i];
                if (persistancePair.Name.CompareTo("NomLength") == 0)
                {
                    ivarsfound++;
                    _nomLength = (double)persistancePair.NamedObject;
                }
                else if (persistancePair.Name.CompareTo("NomWidth") == 0)
                {
                    ivarsfound++;
                    _nomWidth = (double)persistancePair.NamedObject;
                }

            }

            // expect four related objects
            ivarsfound = 0;
            // The four related names are matched in one pass, and each is stored through an as
            // cast.
            for (int i = 0;
                (ivarsfound < 4) && (i < relatedobjects.Count);
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("NomLongitude") == 0)
                {
                    ivarsfound++;
                    _nomLongitude = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoUnitVector;
                }
                else if (persistancePair.Name.CompareTo("NomOrigin") == 0)
                {
                    ivarsfound++;
                    _nomOrigin = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoPoint;
                }
                else if (persistancePair.Name.CompareTo("Feature1") == 0)
                {
                    ivarsfound++;
                    _feature1 = persistancePair.NamedObject 
                        as GdtAppliedFeature;
                }
                else if (persistancePair.Name.CompareTo("Feature2") == 0)
                {
                    ivarsfound++;
                    _feature2 = persistancePair.NamedObject 
                        as GdtAppliedFeature;
                }

            }


            // Returns true after a successful parent load, regardless of how many of the six pairs
            // were found.
            return true;
        }

        /// <summary>
        /// Compared only by GdtIntersectPlane.LoadObject.
        /// </summary>
        private static int _version = 1;
    }

    // To intersect the axes of two objects that can supply an axis 
    // to get its point.
    [System.Runtime.InteropServices.Guid("9C336A4E-DFC8-4295-9A31-F3EBB67B973B")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtIntersectPoint :
        GdtSimplePoint, IGdtIntersectPoint 
    {
        /// <summary>
        /// This class stores the intersection point of two 
        /// planar features.
        /// </summary>
        /// 
        GdtAppliedFeature _feature1;
        /// <summary>
        /// Loaded from the related object "Feature2". With _feature1, it is one of the two inputs
        /// to the intersection.
        /// </summary>
        GdtAppliedFeature _feature2;
        /// <summary>
        /// Set from the integer pair "SecondAnswerIfValid". Any nonzero value makes it true, and it
        /// stays false when the pair is missing.
        /// </summary>
        bool _secondAnswerIfValid;

        /// <summary>
        /// Both features stay null and the flag false until LoadObject runs.
        /// </summary>
        public GdtIntersectPoint()
        {

        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetFeature1()
        {
            return _feature1;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtAppliedFeature GetFeature2()
        {
            return _feature2;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public bool SecondAnswerIfValid
        {
            get
            {
                return _secondAnswerIfValid;
            }
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
            {
                // Throws before the base point is loaded when the version argument is not 1.
                throw new System.Exception("Invalid persistance version in GdtIntersectPoint");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // Passes a failed parent load straight back as false.
                return false;
            }


            // Expect one integer
            int ivarsfound = 0;
            // Only one integer name is sought, and the scan ends at its first match.
            for (int i = 0;
                (ivarsfound < 1) && (i < integers.Count);
                i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                if (persistancePair.Name.CompareTo("SecondAnswerIfValid") == 0)
                {
                    ivarsfound++;
                    // Needs a boxed int. For example, a stored 1 gives true and 0 gives false.
                    _secondAnswerIfValid 
                        = (int)persistancePair.NamedObject != 0;
                }

            }

            // Expect two related objects
            ivarsfound = 0;
            // Two related names are sought. A duplicate "Feature1" can end the scan before
            // "Feature2" is reached.
            for (int i = 0;
                (ivarsfound < 2) && (i < relatedobjects.Count);
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("Feature1") == 0)
                {
                    ivarsfound++;
                    _feature1 = persistancePair.NamedObject 
                        as GdtAppliedFeature;
                }
                else if (persistancePair.Name.CompareTo("Feature2") == 0)
                {
                    ivarsfound++;
                    _feature2 = persistancePair.NamedObject 
                        as GdtAppliedFeature;
                }

            }


            // Returns true whether or not the two features were found.
            return true;
        }

        /// <summary>
        /// GdtIntersectPoint's own version, checked at the start of its LoadObject.
        /// </summary>
        private static int _version = 1;
    }
    
    
    // A length can target things like GdtLines that
    // have a length
    [System.Runtime.InteropServices.Guid("E03F2C5A-B77C-4a8a-B133-4A6344B8C18A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtLength : 
        GdtDimensionTolerance, IGdtLength
    {

        /// <summary>
        /// Nested COM-visible enum. A stored integer 0 means EndToEnd and 1 means CenterToCenter.
        /// </summary>
        [System.Runtime.InteropServices.Guid("7AAAA8F4-A021-417c-B4FA-D8C6463108DA")]
        [System.Runtime.InteropServices.ComVisible(true)]
        public enum GdtLengthType
        {
            EndToEnd = 0,
            CenterToCenter = 1
        }

        /// <summary>
        /// Stays EndToEnd, the zero value, when no length-type pair is loaded.
        /// </summary>
        GdtLengthType _lengthType;
        /// <summary>
        /// _lengthType reads as EndToEnd until LoadObject runs.
        /// </summary>
        public GdtLength()
        {
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtLengthType LengthType
        {
            get
            {
                return _lengthType;
            }
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
            {
                // A version argument other than 1 throws before the base dimension tolerance
                // loads.
                throw new System.Exception("Invalid persistance version in GdtLength");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // Returns false without reading the length type if the parent load fails.
                return false;
            }


            // Expect one integer
            int ivarsfound = 0;
            for (int i = 0;
                (ivarsfound < 1) && (i < integers.Count);
                i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                // The stored key is "GdtLengthType", not the property name "LengthType". Pairs
                // saved under the property name are not matched.
                if (persistancePair.Name.CompareTo("GdtLengthType") == 0)
                {

                    ivarsfound++;
                    // The unbox requires a boxed value with the enum's underlying integer type.
                    // Out-of-range integers still load as undeclared enum values.
                    _lengthType = (GdtLengthType)persistancePair.NamedObject;

                }

            }

            // Returns true even when the length-type pair is absent.
            return true;
        }

        /// <summary>
        /// Compared only in GdtLength.LoadObject.
        /// </summary>
        private static int _version = 1;
    }


    // SimpleLines cannot be directly created, but they can be derived.
    // Some real features in a model may yield a "line" which may 
    // not actually be real (from design intent) but still useful
    // because the line has either a direction or a length at some point.
    //
    // For example, the intersection of a plane with a surface 
    // will yield a short line on a face.  The line is restricted in direction
    // (the cross product of the normals of both faces) but also has
    // an absolute location.  If however the length of the generating
    // contour is disputed, the GdtLine is not complete.  The length of
    // the GdtLine can be assigned by an FCF and then the line will
    // be complete.
    //
    // If a line can derived from one form of evaluation tech, the other 
    // techniques should be able to fit a line that accurately reflects
    // the intended line. For example, even though the line in the example
    // above cannot completely generate itself, a least squares fit of the
    // intersection curve(s) with a direction will give the same result
    // as the cross product of the two plane normals.
    //
    // GdtLines can target features that make lines. If so,
    // the feature must supply the missing information.

    [System.Runtime.InteropServices.Guid("07111263-A2F6-450b-820D-FB35086FB08A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GdtLine : GdtSimpleLine, IGdtLine
    {
        /// <summary>
        /// This class stores a single line.  The line 
        /// may not be usable by itself as a tolerance zone
        /// if it does not contain either the right normal or the
        /// right length.
        /// </summary>
        double _nomLength;
        /// <summary>
        /// Loaded from the related object "NomNormal". It is null when missing, which the class
        /// comments treat as a line not yet complete.
        /// </summary>
        SolidWorks.Geometry.GeoUnitVector _nomNormal;
        /// <summary>
        /// Loaded from the related object "NomOrigin" with an as cast.
        /// </summary>
        SolidWorks.Geometry.GeoPoint _nomOrigin;
        /// <summary>
        /// Set from the integer pair named "EvalTech". It keeps the enum's zero value when that
        /// pair is missing.
        /// </summary>
        GdtLineEvalTech _desiredComputationTechinque;

        /// <summary>
        /// The length is zero and the vector and origin are null until LoadObject runs.
        /// </summary>
        public GdtLine()
        {

        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public double NomLength
        {
            get
            {
                return _nomLength;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public GdtLineEvalTech DesiredComputationTechnique
        {
            get
            {
                return _desiredComputationTechinque;
            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoUnitVector GetNomNormal()
        {
            return _nomNormal;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public SolidWorks.Geometry.GeoPoint GetNomOrigin()
        {
            return _nomOrigin;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool LoadObject(
            int version,
            GdtPersistancePairCollection integers,
            GdtPersistancePairCollection doubles,
            GdtPersistancePairCollection strings,
            GdtPersistancePairCollection features, 
            GdtPersistancePairCollection annotations,
            GdtPersistancePairCollection relatedobjects)
        {
            if (version != _version)
            {
                // Throws before the base line is loaded when the version argument differs from
                // this class's _version.
                throw new System.Exception("Invalid persistance version in GdtLine");

            }

            // Load the parent object information
            if (!base.LoadObject(version,
                integers, doubles, strings, features, annotations, relatedobjects))
            {
                // A failed parent load returns false, and all of this line's fields keep their
                // defaults.
                return false;
            }


            // Expect one integer
            int ivarsfound = 0;
            for (int i = 0;
                (ivarsfound < 1) && (i < integers.Count);
                i++)
            {
                GdtPersistancePair persistancePair = integers[i];
                // The key matched is "EvalTech". The value is unboxed into GdtLineEvalTech and
                // must be a boxed integral of that enum's underlying type.
                if (persistancePair.Name.CompareTo("EvalTech") == 0)
                {

                    ivarsfound++;
                    _desiredComputationTechinque 
                        = (GdtLineEvalTech)persistancePair.NamedObject;

                }

            }

            // Expect one double
            ivarsfound = 0;
            // One double is sought. Without "NomLength", the length stays 0.0.
            for (int i = 0;
                (ivarsfound < 1) && (i < doubles.Count);
                i++)
            {
                GdtPersistancePair persistancePair = doubles[i];
                if (persistancePair.Name.CompareTo("NomLength") == 0)
                {
                    ivarsfound++;
                    _nomLength = (double)persistancePair.NamedObject;

                }

            }


            // Expect two related objects
            ivarsfound = 0;
            // Two related names are matched, each through an as cast, so a wrong type stores null.
            for (int i = 0;
                (ivarsfound < 2) && (i < relatedobjects.Count);
                i++)
            {
                GdtPersistancePair persistancePair = relatedobjects[i];
                if (persistancePair.Name.CompareTo("NomOrigin") == 0)
                {
                    ivarsfound++;
                    _nomOrigin = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoPoint;
                }
                else if (persistancePair.Name.CompareTo("NomNormal") == 0)
                {
                    ivarsfound++;
                    _nomNormal = persistancePair.NamedObject 
                        as SolidWorks.Geometry.GeoUnitVector;
                }

            }

            // Returns true even if the origin, normal, length or technique pairs were missing.
            return true;
        }

        /// <summary>
        /// GdtLine's own version, checked at the start of its LoadObject and separate from any base
        /// class's value.
        /// </summary>
        private static int _version = 1;
    }
}
