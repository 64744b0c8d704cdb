/*
 * Defines COM-visible enumerations that name fitting techniques for each kind of geometry, plus
 * small selector enums for extremes, nominal versus actual, and the GdtMCM modifier. No member has
 * an explicit value, so each takes its position counting from zero, and that number is what COM
 * clients and persisted integers carry. GdtTorus.LoadObject, for example, casts a stored integer
 * straight to GdtTorusEvalTech. Adding or reordering members therefore changes what saved data and
 * existing clients mean.
 */
namespace SolidWorks.GdtAnalysis
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This Bestfit variant lacks the LeastSquaresHighPoint member that GdtCylinderEvalTech has at
	/// value 4.
	/// </summary>
	[
	ComVisible(true), 
	Guid("5507EAFB-FA77-4570-B719-189FF7519BB2")
	]
	public enum GdtBestfitCylinderEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("357CABB7-4679-4f5e-B33A-526C89B9043D")
	]
	public enum GdtSphereEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation,
		/// <summary>
		/// LeastSquaresHighPoint is 4 here, as in GdtCylinderEvalTech, but 1 in
		/// GdtClosedSlotEvalTech and GdtEllipseEvalTech. Same-named members do not share numbers
		/// across these enums, so convert between them by name, not by casting.
		/// </summary>
		LeastSquaresHighPoint
	}
	[
	ComVisible(true), 
	Guid("AB953DBD-3A48-46a6-91E1-7B9AF3D36DF9")
	]
	public enum GdtBestfitSphereEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("FDCF4669-783E-4c78-A313-FD7680FC6A74")
	]
	public enum GdtPointEvalTech
	{
		/// <summary>
		/// LeastSquares is 0, so it is also the value of any unset field of this type;
		/// LeastSquaresHighPoint is 1.
		/// </summary>
		LeastSquares,
		LeastSquaresHighPoint
	}
	[
	ComVisible(true), 
	Guid("7F3C2AC1-7574-449e-A233-6FFF62AC3118")
	]
	public enum GdtLineEvalTech
	{
		LeastSquares,
		MinimumSeparation,
		LeastSquaresHighPoint
	}
	[
	ComVisible(true), 
	Guid("C5181521-9760-4ead-890B-1F290E840D55")
	]
	public enum GdtBestfitLineEvalTech
	{
		LeastSquares,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("628E65F1-84F9-4b38-AFE5-4FF6D3B9C5DB")
	]
	public enum GdtBestfitPlaneEvalTech
	{
		LeastSquares,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("65EDA40D-96B9-4e79-AC19-EC6F41738C8E")
	]
	public enum GdtPlaneEvalTech
	{
		LeastSquares,
		MinimumSeparation,
		LeastSquaresHighPoint,
		/// <summary>
		/// MinimumSeparationHighPoint (3) appears only here and in GdtCompoundWedgeEvalTech.
		/// </summary>
		MinimumSeparationHighPoint
	}
	[
	ComVisible(true), 
	Guid("18CB66E6-4044-423a-AE33-C355AB91A011")
	]
	public enum GdtCylinderEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation,
		LeastSquaresHighPoint
	}
	[
	ComVisible(true), 
	Guid("8AB725E7-C0AF-44f6-B0EE-351807757BC0")
	]
	public enum GdtConeEvalTech
	{
		LeastSquares,
		MinimumSeparation,
		LeastSquaresHighPoint
	}
	[
	ComVisible(true), 
	Guid("3E347326-2C58-4fcb-A4CF-90E029ECB354")
	]
	public enum GdtBestfitConeEvalTech
	{
		LeastSquares,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("CEEA7E5E-C2C3-4870-A912-042305664A3A")
	]
	public enum GdtConeCircleType {
		/// <summary>
		/// Unlike its neighbours, this enum lists no fitting techniques; DiameterType is 0 and
		/// therefore the default.
		/// </summary>
		DiameterType,
		DistanceType,
		SphereDiameterType
	}
	[
	ComVisible(true), 
	Guid("9EA80932-2C12-45b1-9682-A134FDFA107D")
	]
	public enum GdtClosedSlotEvalTech
	{
		/// <summary>
		/// Here LeastSquaresHighPoint is 1 and MinimumCircumscribe is 2, whereas in
		/// GdtCylinderEvalTech MinimumCircumscribe is 1.
		/// </summary>
		LeastSquares,
		LeastSquaresHighPoint,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("E97DF694-0325-4c52-BF21-CE59A409F0AA")
	]
	public enum GdtBestfitClosedSlotEvalTech
	{
		/// <summary>
		/// A single-member enum like this one names only LeastSquares (0), so the default value and
		/// the only named value coincide.
		/// </summary>
		LeastSquares
	}
	[
	ComVisible(true), 
	Guid("1E67E378-F2AB-4cd7-A6A8-E3F6CA7C8E9E")
	]
	public enum GdtOpenSlotEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		LeastSquaresHighPoint
	}
	[
	ComVisible(true), 
	Guid("DE2D8607-FEA9-433a-93B3-22C2F6E5A6F7")
	]
	public enum GdtEllipseEvalTech
	{
		LeastSquares,
		LeastSquaresHighPoint,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("9F0F609A-755C-4b48-B575-48ACA9A6CAB5")
	]
	public enum GdtBestfitEllipseEvalTech 
	{
		LeastSquares
	}
	[
	ComVisible(true), 
	Guid("8AB4013C-EE44-4fdf-AAD2-B4D9246BD87F")
	]
	public enum GdtCircleEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation,
		LeastSquaresHighPoint,
		/// <summary>
		/// LeastSquares3D (5) exists only in this enum.
		/// </summary>
		LeastSquares3D
	}
	[ 
	ComVisible(true), 
	Guid("E3A10880-37A2-4353-8ECD-26C2F1750D0D")
	]
	public enum GdtBestfitCircleEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("9B449487-562F-448d-B26A-6EC12F85A69B")
	]
	public enum GdtArcEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
    [ 
	ComVisible(true), 
	Guid("BC6DD605-3FB1-4ef1-9837-CB71A6E91589")
	]
	public enum GdtBestfitArcEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("EC91748A-2CC5-4677-A443-72412D29A26B")
	]
	public enum GdtCompoundNotchEvalTech
	{
		LeastSquares
	}
	[
	ComVisible(true), 
	Guid("0B2066D4-6922-4531-BA85-DD8FD77E818E")
	]
	public enum GdtNotchEvalTech
	{
		LeastSquares
	}
	[
	ComVisible(true), 
	Guid("6D5FCE54-03FF-448a-BC79-F6B238FAFF9A")
	]
	public enum GdtTorusEvalTech
	{
		/// <summary>
		/// GdtTorus reads this from its EvalTech integer. The values 0, 1 and 2 map in this order,
		/// and an absent pair leaves LeastSquares.
		/// </summary>
		LeastSquares,
		LeastSquaresHighPoint,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("B2FE1654-06FC-46b9-9211-CA122481DBDF")
	]
	public enum GdtBestfitTorusEvalTech
	{
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("465D4B9B-7098-4684-A1C6-785275BFE67A")
	]
	public enum GdtEdgePointEvalTech
	{
		LeastSquares
	}
	[
	ComVisible(true), 
	Guid("9999F82D-FD74-461a-BDC1-675CFBF7D244")
	]
	public enum GdtExtremeType 
	{
		/// <summary>
		/// Min is 0, so an unset field of this type reads as Min.
		/// </summary>
		Min,
		Max
	}
	[
	ComVisible(true), 
	Guid("C04B5978-6CE3-4bb5-B2E0-733B4CB0FE27")
	]
	public enum GdtExtremeDirection 
	{
		XAxis,
		YAxis,
		ZAxis,
		/// <summary>
		/// SetVector and Radial take 3 and 4, after the three axes at 0 to 2.
		/// </summary>
		SetVector,
		Radial
	}
	[
	ComVisible(true), 
	Guid("4503998E-5F4D-4e0e-8CE5-0FD2F6890B3F")
	]
	public enum GdtOffsetLineEvalTech 
	{
		LeastSquares,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("CFA3764B-DB49-4d86-9AC5-FC32A167D4D5")
	]
	public enum GdtOffsetPlaneEvalTech 
	{
		LeastSquares,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("9CCC90DE-7976-4a97-8B4F-74932C6F69ED")
	]
	public enum GdtCompoundWedgeEvalTech
	{
		LeastSquares,
		MinimumSeparation,
		LeastSquaresHighPoint,
		MinimumSeparationHighPoint
	}
	[
	ComVisible(true), 
	Guid("D5526E33-F945-4405-9FAD-CB8ACFB6ED20")
	]
	public enum GdtActualNominal {
		/// <summary>
		/// Nominal is 0 and therefore the default.
		/// </summary>
		Nominal,
		Actual
	}
	[
	ComVisible(true), 
	Guid("80476F86-B8C6-4657-82CB-5171349AB41E")
	]
	public enum GdtMCM {
		/// <summary>
		/// NoMCM is 0, so an unset field reads as NoMCM; the other three members take 1 to 3.
		/// </summary>
		NoMCM,
		MMC,
		LMC,
		RFS
	}
	[
	ComVisible(true), 
	Guid("6B0368A8-DD40-486d-8226-558C4DAF5D53")
	]
	public enum GdtClosedSlot3DEvalTech 
	{
		LeastSquares,
		LeastSquaresHighPoint,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("131FED15-0849-48f2-ABF3-E5D7BBE5322F")
	]
	public enum GdtCompoundClosedSlot3DEvalTech
	{
		LeastSquares,
		LeastSquaresHighPoint,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("386BCF7D-C216-4E2C-8680-2140550FA48E")
	]
	public enum GdtHexagonEvalTech {
		LeastSquares,
		LeastSquaresHighPoint,
		MinimumCircumscribe,
		MaximumInscribe,
		MinimumSeparation
	}
	[
	ComVisible(true), 
	Guid("3A057995-D996-43d7-9700-1C07C050C582")
	]
	public enum GdtCompoundWidthEvalTech {
		/// <summary>
		/// This enum has three members only (LeastSquares 0, MinimumCircumscribe 1, MaximumInscribe
		/// 2) and no MinimumSeparation.
		/// </summary>
		LeastSquares,
		MinimumCircumscribe,
		MaximumInscribe
	}
}
