using SolidWorks.GdtAnalysis;
using Xunit;

namespace GdtAnalysis.Tests
{
	public class CompoundFeatureTests
	{
		static GdtPersistancePairCollection Pairs(params GdtPersistancePair[] pairs)
		{
			GdtPersistancePairCollection collection = new GdtPersistancePairCollection();
			foreach (GdtPersistancePair pair in pairs)
			{
				collection.Add(pair);
			}
			return collection;
		}

		static void Load(IGdtPersistance persister, int specifiedFeats, params GdtFeature[] features)
		{
			GdtPersistancePairCollection featurePairs = Pairs();
			for (int i = 0; i < features.Length; i++)
			{
				featurePairs.Add(new GdtPersistancePair("Feature" + i, features[i]));
			}
			persister.LoadObject(1, Pairs(new GdtPersistancePair("SpecifiedFeats", specifiedFeats)), Pairs(), Pairs(),
				featurePairs, Pairs(), Pairs());
		}

		[Fact]
		public void NotchAndHoleFillTheSlotsOfTheirSetBits()
		{
			GdtPlane plane = new GdtPlane();
			GdtPlane bottom = new GdtPlane();
			GdtCompoundNotch notch = new GdtCompoundNotch();
			Load(notch, 36, plane, bottom);
			Assert.Same(plane, notch.GetPlaneFeature1());
			Assert.Same(bottom, notch.GetBottomFeature());
			Assert.Null(notch.GetTopReferenceFeature());

			GdtCompoundHole hole = new GdtCompoundHole();
			Load(hole, 2, bottom);
			Assert.Same(bottom, hole.GetBottomFeature());
			Assert.Null(hole.GetReferenceFeature());
		}

		[Fact]
		public void EdgePointAndExtrudeReadTheirOwnValues()
		{
			GdtEdgePoint edgePoint = new GdtEdgePoint();
			((IGdtPersistance)edgePoint).LoadObject(1, Pairs(new GdtPersistancePair("EvalTech", 7)), Pairs(), Pairs(), Pairs(), Pairs(), Pairs());
			Assert.Equal((GdtEdgePointEvalTech)7, edgePoint.DesiredComputationTechnique);

			GdtExtrude extrude = new GdtExtrude();
			((IGdtPersistance)extrude).LoadObject(1, Pairs(), Pairs(new GdtPersistancePair("DraftAngle", 2.5)), Pairs(), Pairs(), Pairs(), Pairs());
			Assert.Equal(2.5, extrude.DraftAngle);
		}
	}
}
