/*
 * Declares the read-only COM interface surface of the Gdt analysis object model. It covers
 * features such as planes, cylinders, cones, slots, points and compound shapes, plus size and
 * geometric tolerance annotations and the datums and applied features that link them. Every member
 * is a getter or a parameterless Get method, so clients read the model through these interfaces
 * and cannot change it. Interfaces build on each other by inheritance, for example
 * IGdtAngleBetween to IGdtDimensionTolerance to IGdtAnnotation to IGdtObject, so a derived
 * interface also shows its bases' members. Members return the concrete Gdt classes and
 * SolidWorks.Geometry types rather than other interfaces.
 */
namespace SolidWorks.GdtAnalysis
{
#pragma warning disable 1591

    /// <summary>
    /// ComVisible(true) exposes the interface to COM, and the Guid attribute fixes the interface ID
    /// that clients bind to. Every interface below repeats this pair of attributes, each with its
    /// own Guid. None of these interfaces sets ComInterfaceType, so each is dual by default and its
    /// vtable follows declaration order. Changing a Guid, or reordering, inserting or removing
    /// members, changes what already-built COM clients see, so new members belong at the end.
    /// Warning 1591, the missing XML documentation warning, is turned off for all these public
    /// declarations and restored after the last one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3AA801A8-0396-4924-9FDA-251B1F6ABC3D")]
    public interface IGdtAngleBetween : IGdtDimensionTolerance
    {
      /// <summary>
      /// Direction, OriginFeature and Dimension use enums nested under GdtAngleBetween. The angle
      /// value and its tolerances come from the members inherited from IGdtDimensionTolerance.
      /// IGdtDistanceBetween has the same shape, with distance enums in place of these.
      /// </summary>
      GdtAngleBetween.GdtAngleBetweenDirection Direction{get;}

      GdtFeature OriginFeature{get;}

      GdtAngleBetween.GdtAngleDimension Dimension{get;}

      bool Supplement{get;}
      SolidWorks.Geometry.GeoUnitVector GetDirectionVector();

    }

    /// <summary>
    /// Declares no members of its own. It adds only a distinct type and interface ID on top of
    /// IGdtOrientation, so a client tells this tolerance apart by the interface it queries, not by
    /// a property. IGdtConeAngle, IGdtCurve and IGdtFeature follow the same pattern.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D23BB395-D346-4EC8-AA7A-D8EC34E6CC3C")]
    public interface IGdtAngularity : IGdtOrientation
    {
    }

    /// <summary>
    /// Its three flags and its Feature link are inherited by IGdtDimensionTolerance and, through
    /// it, by every dimension interface here, and also by IGdtCircularity, IGdtCylindricity and
    /// IGdtFlatness. Feature returns the GdtFeature class rather than IGdtFeature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("0082E783-2A68-4c90-96F4-4CAED9689C66")]
    public interface IGdtAnnotation : IGdtObject
    {
      bool IsFreeState{get;}

      bool IsStatistical{get;}

      bool IsToBeInspected{get;}

      GdtFeature Feature{get;}

    }

    /// <summary>
    /// Has no base interface. It is a link record, not an annotation or feature: it pairs one
    /// GdtDatum with a GdtMCM modifier and a usage value nested under GdtAppliedDatum.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7A0D8259-A22C-4f23-8D1E-CC09F2F911EF")]
    public interface IGdtAppliedDatum
    {
      GdtDatum Datum{get;}

      GdtMCM Modifier{get;}

      GdtAppliedDatum.GdtDatumUsage Usage{get;}

    }

    /// <summary>
    /// Uses the same collection shape as IGdtAppliedFeatureCollection: an int indexer, Count and a
    /// non-generic GetEnumerator. C# foreach accepts any type with a public GetEnumerator, so a
    /// variable of this interface type can be looped over directly. IEnumerator.Current is object,
    /// though, so each item needs a cast to GdtAppliedDatum, while the indexer returns that type
    /// without a cast.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("47BD101A-DB9B-47f1-99A8-24374188B101")]
    public interface IGdtAppliedDatumCollection
    {
      GdtAppliedDatum this[int index]{get;}

      int Count{get;}
      System.Collections.IEnumerator GetEnumerator();

    }

    /// <summary>
    /// Wraps a GdtFeature together with a GdtActualNominal value. This is the same wrapper type
    /// returned by the Get…Feature methods of IGdtCentroidCircle, IGdtCentroidPoint,
    /// IGdtCornerPoint, IGdtCurvePoint and IGdtExtremePoint.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("5666F4C7-93BE-454a-9518-E4225172CF24")]
    public interface IGdtAppliedFeature
    {
      GdtFeature Feature{get;}

      GdtActualNominal ActualNominal{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("31095512-FC6C-40ed-AC01-705734FA7959")]
    public interface IGdtAppliedFeatureCollection
    {
      GdtAppliedFeature this[int index]{get;}

      int Count{get;}
      System.Collections.IEnumerator GetEnumerator();

    }

    /// <summary>
    /// IGdtArc and IGdtCircle both extend IGdtSimpleCircle and both declare IsInner and IsThreaded.
    /// Each declares DesiredComputationTechnique with its own enum, GdtArcEvalTech and
    /// GdtCircleEvalTech, and the same one-enum-per-interface pattern repeats for every feature
    /// below. Technique values from different interfaces are therefore different types and cannot
    /// be mixed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("29D634E3-69A8-45d9-BAEA-F15286D6439B")]
    public interface IGdtArc : IGdtSimpleCircle
    {
      bool IsInner{get;}

      bool IsThreaded{get;}

      GdtArcEvalTech DesiredComputationTechnique{get;}

    }

    /// <summary>
    /// The Bestfit interfaces extend the same Simple base as their plain counterparts; for example,
    /// IGdtBestfitArc and IGdtArc both extend IGdtSimpleCircle. None of the Bestfit interfaces
    /// declares IsInner itself, so code that needs that flag has to query the plain interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("AA3C77F9-9B50-4cc9-8B67-92476F6EF416")]
    public interface IGdtBestfitArc : IGdtSimpleCircle
    {
      GdtBestfitArcEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("EB517F74-C4DA-411f-8E91-3226215F9A97")]
    public interface IGdtBestfitCircle : IGdtSimpleCircle
    {
      GdtBestfitCircleEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("65B3DDCD-D4BA-409d-B740-4BB2219DD10D")]
    public interface IGdtBestfitClosedSlot : IGdtSimpleClosedSlot
    {
      GdtBestfitClosedSlotEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8D62B26A-540B-429e-91D9-ACB66CB6D378")]
    public interface IGdtBestfitCone : IGdtSimpleCone
    {
      GdtBestfitConeEvalTech DesiredComputationTechnique{get;}

      /// <summary>
      /// IsAxisExtrapolated is declared separately on IGdtBestfitCone, IGdtBestfitCylinder,
      /// IGdtCone and IGdtCylinder. GetNomTop/GetNomBottom are declared on those four and also on
      /// IGdtClosedSlot3D and IGdtCompoundClosedSlot3D. Code that handles these features in one
      /// place must therefore test for each interface in turn.
      /// </summary>
      bool IsAxisExtrapolated{get;}

      SolidWorks.Geometry.GeoPlane GetNomTop();
      SolidWorks.Geometry.GeoPlane GetNomBottom();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D7F330F8-AE5F-405e-9C50-70CCB03B49C7")]
    public interface IGdtBestfitCylinder : IGdtSimpleCylinder
    {
      GdtBestfitCylinderEvalTech DesiredComputationTechnique{get;}

      bool IsAxisExtrapolated{get;}

      SolidWorks.Geometry.GeoPlane GetNomTop();
      SolidWorks.Geometry.GeoPlane GetNomBottom();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E3C77869-3C2C-43c2-8F1A-0F33EFE698E1")]
    public interface IGdtBestfitEllipse : IGdtSimpleEllipse
    {
      GdtBestfitEllipseEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("848EE27D-C22C-4152-BC91-69E7509B615E")]
    public interface IGdtBestfitLine : IGdtSimpleLine
    {
      GdtBestfitLineEvalTech DesiredComputationTechnique{get;}

      /// <summary>
      /// IGdtBestfitLine gives one nominal length with an origin and a normal. IGdtBestfitPlane
      /// gives a length and a width with an origin and a longitude vector, and declares no normal.
      /// </summary>
      double NomLength{get;}

      SolidWorks.Geometry.GeoUnitVector GetNomNormal();
      SolidWorks.Geometry.GeoPoint GetNomOrigin();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E03E39F0-1697-471d-95A4-113D1BD90208")]
    public interface IGdtBestfitPlane : IGdtSimplePlane
    {
      double NomLength{get;}

      double NomWidth{get;}

      GdtBestfitPlaneEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
      SolidWorks.Geometry.GeoPoint GetNomOrigin();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E0D28CCF-5413-433f-87B2-D62289485224")]
    public interface IGdtBestfitSphere : IGdtSimpleSphere
    {
      GdtBestfitSphereEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("5EAA11B7-55ED-4aec-8FD2-7FA0A2476980")]
    public interface IGdtBestfitTorus : IGdtSimpleTorus
    {
      GdtBestfitTorusEvalTech DesiredComputationTechnique{get;}

    }

    /// <summary>
    /// Stands alone, with no base interface. It holds three linear values, each paired with an int
    /// places count (Linear1 with Linear1Places, and so on), plus one Angular value that has no
    /// places count. Both enums are nested under GdtBlockTolerances. A single dimension reports its
    /// own count through IGdtDimensionTolerance.BlockToleranceDecimalPlaces.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B75B9F4A-9927-49d7-9FF4-6BFD930B7B8A")]
    public interface IGdtBlockTolerances
    {
      double Linear1{get;}

      int Linear1Places{get;}

      double Angular{get;}

      double Linear2{get;}

      int Linear2Places{get;}

      double Linear3{get;}

      int Linear3Places{get;}

      GdtBlockTolerances.GdtBlockToleranceType BlockToleranceType{get;}

      GdtBlockTolerances.GdtISO2768PartType ISO2768PartType{get;}

    }


    /// <summary>
    /// Derived circles and points name their source features through GdtAppliedFeature wrappers.
    /// IGdtCentroidCircle and IGdtCentroidPoint return one, IGdtCurvePoint returns two and
    /// IGdtCornerPoint returns three.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8ADBDB71-9C89-42e9-891F-4183F9AF197A")]
    public interface IGdtCentroidCircle : IGdtSimpleCircle
    {
        GdtAppliedFeature GetCentroidFeature();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("DC758150-9A41-4908-BD69-89A72F6EDA74")]
    public interface IGdtCentroidPoint : IGdtSimplePoint
    {
        GdtAppliedFeature GetPointFeature();
    }


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2A60C419-8AFF-4fa8-9A15-06C05FCA31A3")]
    public interface IGdtChamfer : IGdtFeature
    {
      /// <summary>
      /// Type and AngleType, both nested under GdtChamfer, sit beside two nominal distances and one
      /// nominal angle. All three numbers are readable whatever the type.
      /// </summary>
      GdtChamfer.GdtChamferType Type{get;}

      GdtChamfer.GdtChamferAngleType AngleType{get;}

      double NomDistance1{get;}

      double NomDistance2{get;}

      double NomAngle{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("340452E7-7311-48d6-8352-EA25A008C181")]
    public interface IGdtChamferDimension : IGdtDimensionTolerance
    {
      /// <summary>
      /// The enum is exposed as ChamferType, so it does not clash with the Type property of
      /// GdtDimensionType inherited from IGdtDimensionTolerance.
      /// </summary>
      GdtChamferDimension.GdtChamferDimensionType ChamferType{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B62DAB8B-6609-4399-B57D-A5432B7EF739")]
    public interface IGdtCircle : IGdtSimpleCircle
    {
      bool IsInner{get;}

      bool IsThreaded{get;}

      GdtCircleEvalTech DesiredComputationTechnique{get;}

      string ThreadDesignation{get;}

    }

    /// <summary>
    /// Extends IGdtWithDatums. The form tolerances IGdtCircularity, IGdtCylindricity and
    /// IGdtFlatness instead extend IGdtAnnotation directly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("BBE4C947-1506-4140-B932-D992246EB2EE")]
    public interface IGdtCircularRunout : IGdtWithDatums
    {
      double Tolerance{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B2678C72-EFA5-4b1f-99A9-EF6CFC387E34")]
    public interface IGdtCircularity : IGdtAnnotation
    {
      double Tolerance{get;}

      SolidWorks.Geometry.GeoUnitVector GetSphereDirectionVector();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("77E46871-F6A2-41c2-94E1-CF4AD0648A82")]
    public interface IGdtClosedSlot : IGdtSimpleClosedSlot
    {
      bool IsInner{get;}

      GdtClosedSlotEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("AC2745E9-3FED-48bb-9BBE-54C8777D7751")]
    public interface IGdtClosedSlot3D : IGdtSimpleClosedSlot
    {
      bool IsInner{get;}

      GdtClosedSlot3DEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoPlane GetNomTop();
      SolidWorks.Geometry.GeoPlane GetNomBottom();

    }

    /// <summary>
    /// Extends IGdtDimensionTolerance, not IGdtDistanceBetween. It therefore redeclares Direction,
    /// OriginFeature, Dimension, NormalTo and GetDirectionVector itself, and it lacks
    /// PatternTreatment. Code typed against IGdtDistanceBetween cannot take it as it stands.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("61569A23-2571-4148-85BE-E85C39406606")]
    public interface IGdtCompositeDistanceBetween : IGdtDimensionTolerance
    {
      GdtDistanceBetween.GdtDistanceBetweenDirection Direction{get;}

      GdtFeature OriginFeature{get;}

      GdtDistanceBetween.GdtDistanceDimension Dimension{get;}

      bool NormalTo{get;}

      SolidWorks.Geometry.GeoUnitVector GetDirectionVector();

      /// <summary>
      /// Each IntraFeature member mirrors an inherited IGdtDimensionTolerance member: Type,
      /// Nominal, both tolerances, both limits, the limits-and-fits code and the block decimal
      /// places. Together they give the same annotation a second, separate set of values, and
      /// OriginFeatureIntraFeature likewise parallels OriginFeature.
      /// </summary>
      GdtDimensionTolerance.GdtDimensionType TypeIntraFeature{get;}

      double NominalIntraFeature{get;}

      double MinusToleranceIntraFeature{get;}

      double PlusToleranceIntraFeature{get;}

      double UpperLimitIntraFeature{get;}

      double LowerLimitIntraFeature{get;}

      string LimitsAndFitsCodeIntraFeature{get;}

      int BlockToleranceDecimalPlacesIntraFeature{get;}

      /// <summary>
      /// There are four feature-of-size usages, origin and feature for each of the two sets. All
      /// use the GdtDistanceFeatureOfSizeUsage enum nested under GdtDistanceBetween, which
      /// IGdtDistanceBetween uses for its single pair.
      /// </summary>
      GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage OriginFeatureFosUsage{get;}

      GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage FeatureFosUsage{get;}

      GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage OriginFeatureFosUsageIntraFeature{get;}

      GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage FeatureFosUsageIntraFeature{get;}

      GdtFeature OriginFeatureIntraFeature{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("69F5A27F-BD83-48ec-98D3-AFF5B9C94069")]
    public interface IGdtCompositeLineProfile : IGdtProfile
    {
      /// <summary>
      /// The LowerTier members give the composite's second tier its own tolerance, outer tolerance
      /// value and statistical flag. The three InLowerTier flags are independent booleans, one each
      /// for primary, secondary and tertiary.
      /// </summary>
      double ToleranceLowerTier{get;}

      double OuterToleranceValueLowerTier{get;}

      bool PrimaryInLowerTier{get;}

      bool SecondaryInLowerTier{get;}

      bool TertiaryInLowerTier{get;}

      /// <summary>
      /// Returns GeoUnitVector here but GeoVector on IGdtCompositePosition. Code shared between the
      /// two must not assume the same return type.
      /// </summary>
      SolidWorks.Geometry.GeoUnitVector GetPlanarZoneVector();
      bool IsStatisticalLowerTier{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("CCFB9D18-D2AA-4304-A5BF-1FC3F82252D0")]
    public interface IGdtCompositePosition : IGdtWithDatums
    {
      GdtPosition.GdtPositionZoneType ZoneType{get;}

      double Tolerance{get;}

      GdtMCM Modifier{get;}

      bool ProjectedZoneEnabled{get;}

      double ProjectedZoneValue{get;}

      bool ProjectedZoneFromTop{get;}

      /// <summary>
      /// The projected zone (enabled flag, value, from-top flag), the max tolerance (flag and
      /// value), the modifier and the tolerance each have a LowerTier twin. ZoneType and
      /// GetPlanarZoneVector exist only once for both tiers.
      /// </summary>
      bool ProjectedZoneEnabledLowerTier{get;}

      double ProjectedZoneValueLowerTier{get;}

      bool ProjectedZoneFromTopLowerTier{get;}

      bool IsMaxTolerance{get;}

      double MaxTolerance{get;}

      bool IsMaxToleranceLowerTier{get;}

      double MaxToleranceLowerTier{get;}

      double ToleranceLowerTier{get;}

      bool PrimaryInLowerTier{get;}

      bool SecondaryInLowerTier{get;}

      bool TertiaryInLowerTier{get;}

      SolidWorks.Geometry.GeoVector GetPlanarZoneVector();
      GdtMCM ModifierLowerTier{get;}

      bool IsStatisticalLowerTier{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("BF2607A2-ADBA-42fb-B671-DC65EB57099C")]
    public interface IGdtCompositeSurfaceProfile : IGdtProfile
    {
      double ToleranceLowerTier{get;}

      double OuterToleranceValueLowerTier{get;}

      bool PrimaryInLowerTier{get;}

      bool SecondaryInLowerTier{get;}

      bool TertiaryInLowerTier{get;}
      bool IsStatisticalLowerTier{get;}

    }

    /// <summary>
    /// Exposes its faces as separate getters: two GdtPlane sides, two end features and a bottom,
    /// with IsBlind beside IsInner. IGdtCompoundNotch uses the same style, but it returns one
    /// closed end and adds top and open-side reference features.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FA638CE4-1B00-4cd9-8865-BC7A02F0B267")]
    public interface IGdtCompoundClosedSlot3D : IGdtSimpleClosedSlot
    {
      bool IsInner{get;}

      bool IsBlind{get;}

      GdtCompoundClosedSlot3DEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoPlane GetNomTop();
      SolidWorks.Geometry.GeoPlane GetNomBottom();

      GdtPlane GetPlaneFeature1();
      GdtPlane GetPlaneFeature2();
      GdtFeature GetEndFeature1();
      GdtFeature GetEndFeature2();
      GdtFeature GetBottomFeature();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E9DDF787-9FF1-4fc7-898A-C78D6FBFF745")]
    public interface IGdtCompoundHole : IGdtFeature
    {
      bool IsBlind{get;}
      GdtFeature GetReferenceFeature();

      GdtFeature GetBottomFeature();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("C5D4EC16-29FD-47c0-8F46-5B21441EF60B")]
    public interface IGdtCompoundNotch : IGdtSimpleNotch
    {
      bool IsInner{get;}

      bool IsBlind{get;}
      GdtCompoundNotchEvalTech DesiredComputationTechnique{get;}
      GdtFeature GetTopReferenceFeature();

      GdtFeature GetOpenSideReferenceFeature();

      SolidWorks.Geometry.GeoPlane GetNomBottom();

      GdtPlane GetPlaneFeature1();

      GdtPlane GetPlaneFeature2();

      GdtFeature GetClosedEndFeature();

      GdtFeature GetBottomFeature();
    }

    /// <summary>
    /// IGdtCompoundWedge and IGdtCompoundWidth both report nominal length, height and origin plus
    /// two GdtPlane features. The wedge returns its shape as GeoWedge, while the width returns a
    /// GeoOpenSlot and adds a longitude vector.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A00C1B28-59B1-44a4-A230-025B0F87B45F")]
    public interface IGdtCompoundWedge : IGdtFeature
    {
      bool IsInner{get;}
      double NomLength{get;}

      double NomHeight{get;}
      GdtCompoundWedgeEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoWedge GetNomCompoundWedge();
      SolidWorks.Geometry.GeoPoint GetNomOrigin();

      GdtPlane GetPlaneFeature1();
      GdtPlane GetPlaneFeature2();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("AF4F1DB6-1CFF-44b8-B6FF-2C15C33B269E")]
    public interface IGdtCompoundWidth : IGdtFeature
    {
      bool IsInner{get;}

      double NomLength{get;}

      double NomHeight{get;}
      GdtCompoundWidthEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoOpenSlot GetNomCompoundWidth();
      SolidWorks.Geometry.GeoUnitVector GetNomLongitude();
      SolidWorks.Geometry.GeoPoint GetNomOrigin();

      GdtPlane GetPlaneFeature1();
      GdtPlane GetPlaneFeature2();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D9DA2220-E011-403b-90AD-86E5BA77E9E3")]
    public interface IGdtConcentricity : IGdtWithDatums
    {
      double Tolerance{get;}

      GdtMCM Modifier{get;}

      bool IsMaxTolerance{get;}

      double MaxTolerance{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("1B308252-BB0D-45a9-BE04-3ABEE3897DA3")]
    public interface IGdtCone : IGdtSimpleCone
    {
      bool IsInner{get;}

      bool IsAxisExtrapolated{get;}

      GdtConeEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoPlane GetNomTop();
      SolidWorks.Geometry.GeoPlane GetNomBottom();

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("743DFC85-4355-4AD9-896A-AA4E99C7D7AA")]
    public interface IGdtConeAngle : IGdtDimensionTolerance
    {
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("54DDE675-556E-4f2a-95F2-C0B07E984B78")]
    public interface IGdtConeCircle : IGdtSimpleCircle
    {
      /// <summary>
      /// IGdtConeCircle and IGdtConeSphere both extend IGdtSimpleCircle and lead back to their cone
      /// through GetConeFeature, which returns GdtSimpleCone. Only the circle also has Type and
      /// Distance.
      /// </summary>
      GdtSimpleCone GetConeFeature();

      GdtConeCircleType Type{get;}

      double Diameter{get;}

      double Distance{get;}
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FE6DEC18-4A17-41be-9B95-757F052A7910")]
    public interface IGdtConeSphere : IGdtSimpleCircle
    {
      GdtSimpleCone GetConeFeature();

      double Diameter{get;}
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("399C409F-A6B3-48a7-91B3-64493FD47C3F")]
    public interface IGdtCorTol : IGdtDimensionTolerance
    {
      GdtCorTol.GdtCorTolDirection Direction{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("6A1397B5-C06A-4495-9F35-FBAE2CCC44D5")]
    public interface IGdtCornerPoint : IGdtSimplePoint
    {
      /// <summary>
      /// These three return GdtAppliedFeature, while the same-named GetPlaneFeature1/2 on the
      /// compound slot, notch, wedge and width interfaces return GdtPlane. Results from the two
      /// groups therefore cannot share one variable type.
      /// </summary>
      GdtAppliedFeature GetPlaneFeature1();

      GdtAppliedFeature GetPlaneFeature2();

      GdtAppliedFeature GetPlaneFeature3();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("AF14A89D-6632-463e-BFAB-2CCDB755C7EE")]
    public interface IGdtCounterBore : IGdtDimensionTolerance
    {
      GdtFeature ReferenceFeature{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8D8D5EE6-8B57-4c4e-BE60-F4A316F9746E")]
    public interface IGdtCounterSinkAngle : IGdtDimensionTolerance
    {
      GdtFeature ReferenceFeature{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3EAEA7C9-2CCE-4153-8580-FBB6B66F2844")]
    public interface IGdtCounterSinkDiameter : IGdtDimensionTolerance
    {
      GdtFeature ReferenceFeature{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F8E10ABB-2514-4F18-9D5D-BA3A3611E66C")]
    public interface IGdtCurve : IGdtFeature
    {
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("485B1B24-A455-4f7e-B967-14FF5C548359")]
    public interface IGdtCurvePoint : IGdtSimplePoint
    {
      GdtAppliedFeature GetPointFeature1();

      GdtAppliedFeature GetPointFeature2();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B27A2BD1-6208-4c1a-87D8-A90BD4F60F53")]
    public interface IGdtCylinder : IGdtSimpleCylinder
    {
      bool IsInner{get;}

      bool IsAxisExtrapolated{get;}

      GdtCylinderEvalTech DesiredComputationTechnique{get;}

      bool IsThreaded{get;}
      string ThreadDesignation{get;}

      SolidWorks.Geometry.GeoPlane GetNomTop();
      SolidWorks.Geometry.GeoPlane GetNomBottom();

      /// <summary>
      /// ThreadDepth appears only here. IGdtCircle has IsThreaded and ThreadDesignation but no
      /// depth, and IGdtArc has only IsThreaded.
      /// </summary>
      double ThreadDepth{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3AC17128-31AA-42b0-9604-8310928E0A35")]
    public interface IGdtCylindricity : IGdtAnnotation
    {
      double Tolerance{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("5032140D-5045-4254-95A0-64FC8CF08C7E")]
    public interface IGdtDatum
    {
      /// <summary>
      /// The identifier is a plain string. IGdtAppliedDatum.Datum returns the concrete GdtDatum
      /// rather than this interface.
      /// </summary>
      string DatumIdentifier{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F36CD985-7D57-4027-BD3E-56775061B5A8")]
    public interface IGdtDepth : IGdtDimensionTolerance
    {
      GdtFeature ReferenceFeature{get;}

      bool IsThreadDepth{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8DF64EE4-3958-46b3-B98F-B8012E225960")]
    public interface IGdtDiameter : IGdtDimensionTolerance
    {
      /// <summary>
      /// PatternTreatment uses the enum nested under GdtDimensionTolerance, the same one
      /// IGdtDistanceBetween uses. IsIndependencyRequirement and IsEnvelopeRequirement are separate
      /// booleans.
      /// </summary>
      GdtDimensionTolerance.GdtPatternTreatmentType PatternTreatment{get;}

      GdtDimensionTolerance.GdtTorusDimensionType TorusDimensionType{get;}

      bool IsIndependencyRequirement{get;}

      bool IsEnvelopeRequirement{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("825CCBAF-ED65-46a4-9278-C4B3D68A6E2F")]
    public interface IGdtDimensionTolerance : IGdtAnnotation
    {
      GdtDimensionTolerance.GdtDimensionType Type{get;}

      /// <summary>
      /// Nominal, both tolerances and both limits are separate getters, and no member here ties
      /// UpperLimit to Nominal plus PlusTolerance. Code needing limits should read them rather than
      /// derive them.
      /// </summary>
      double Nominal{get;}

      double MinusTolerance{get;}

      double PlusTolerance{get;}

      double UpperLimit{get;}

      double LowerLimit{get;}

      string LimitsAndFitsCode{get;}

      int BlockToleranceDecimalPlaces{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("C029A686-3589-471f-BA92-41A4D3C3E372")]
    public interface IGdtDistanceBetween : IGdtDimensionTolerance
    {
      GdtDistanceBetween.GdtDistanceBetweenDirection Direction{get;}

      GdtFeature OriginFeature{get;}

      GdtDistanceBetween.GdtDistanceDimension Dimension{get;}

      bool NormalTo{get;}

      SolidWorks.Geometry.GeoUnitVector GetDirectionVector();

      GdtDimensionTolerance.GdtPatternTreatmentType PatternTreatment{get;}

      GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage OriginFeatureFosUsage{get;}

      GdtDistanceBetween.GdtDistanceFeatureOfSizeUsage FeatureFosUsage{get;}
    }

    /// <summary>
    /// Extends IGdtFeature directly rather than IGdtSimplePoint, so it is not reached through the
    /// point interfaces. It gives a nominal point, a vector and an adjacent-surface vector.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("ADA3E648-768B-46f0-8953-6E5E89D2EDD3")]
    public interface IGdtEdgePoint : IGdtFeature
    {
      GdtEdgePointEvalTech DesiredComputationTechnique{get;}

      SolidWorks.Geometry.GeoPoint GetNomPoint();
      SolidWorks.Geometry.GeoUnitVector GetNomVector();
      SolidWorks.Geometry.GeoUnitVector GetNomAdjacentSurfaceVector();
    }


    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A329E1CA-3E03-4ea4-B725-3CD440DBBF19")]
    public interface IGdtEllipse : IGdtSimpleEllipse
    {
      bool IsInner{get;}

      GdtEllipseEvalTech DesiredComputationTechnique{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("1E0ECDC8-C417-478c-91AD-BB6DF74E113A")]
    public interface IGdtExtremePoint : IGdtSimplePoint
    {
      /// <summary>
      /// The source feature comes wrapped in GdtAppliedFeature. Direction and ExtremeType are two
      /// separate enums, and a nominal GeoTransform and a direction vector are returned by methods.
      /// </summary>
      GdtAppliedFeature GetFeature();

      GdtExtremeDirection Direction{get;}

      GdtExtremeType ExtremeType{get;}

      SolidWorks.Geometry.GeoTransform GetNominalTransform();
      SolidWorks.Geometry.GeoUnitVector GetDirectionVector();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3E9D9D7E-0005-4bab-ADBF-9EDA9F5BB280")]
    public interface IGdtExtrude : IGdtFeature
    {
      bool IsBlind{get;}

      bool IsInner{get;}

      /// <summary>
      /// The reference feature, the bottom, and the top and bottom blends are each returned as one
      /// GdtFeature. DraftAngle and the nominal normal are read beside the two flags.
      /// </summary>
      GdtFeature GetReferenceFeature();

      GdtFeature GetBottomFeature();

      GdtFeature GetBottomBlends();

      GdtFeature GetTopBlends();

      SolidWorks.Geometry.GeoUnitVector GetNomNormal();
      double DraftAngle{get;}

    }

    /// <summary>
    /// Declares nothing itself. It is the base for the feature interfaces here that extend it
    /// directly, such as IGdtChamfer, IGdtCompoundHole, IGdtExtrude, IGdtFillet and IGdtEdgePoint,
    /// and it shares IGdtObject with IGdtAnnotation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8D570C80-8B3E-4BD0-9E72-36510615F4DC")]
    public interface IGdtFeature : IGdtObject
    {
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("094005E7-EB9F-417c-AC97-17D721F5D77C")]
    public interface IGdtFillet : IGdtFeature
    {
      bool IsInner{get;}

      double Radius{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("42523C59-90E3-43c4-8526-43D3046E52EB")]
    public interface IGdtFlatness : IGdtAnnotation
    {
      double Tolerance{get;}

      GdtMCM Modifier{get;}

      /// <summary>
      /// PerUnitArea is a flag next to the per-unit-area settings: type, length, width, diameter,
      /// length direction and two step-over percentages. All of them are readable whatever the
      /// flag's value.
      /// </summary>
      bool PerUnitArea{get;}

      GdtFlatness.GdtPerUnitAreaType PerUnitAreaType{get;}

      double PerUnitAreaLength{get;}

      double PerUnitAreaWidth{get;}

      double PerUnitAreaDiameter{get;}

      SolidWorks.Geometry.GeoUnitVector GetPerUnitAreaLengthDirection();

      double PerUnitAreaLengthStepOverPercent{get;}

      double PerUnitAreaWdithStepOverPercent{get;}

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("26067C6C-512C-484A-B8A3-6E37074DFE44")]
    public interface IGdtHexagon : IGdtSimpleHexagon
    {
      /// <summary>
      /// Like the other plain features, it pairs IsInner with its own GdtHexagonEvalTech technique,
      /// layered on IGdtSimpleHexagon.
      /// </summary>
      bool IsInner{get;}
      GdtHexagonEvalTech DesiredComputationTechnique{get;}
    }

#pragma warning restore 1591
}
