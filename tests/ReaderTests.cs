using System;
using System.Collections.Generic;
using System.IO;
using HostStandIn;
using SolidWorks.GdtAnalysis;
using SolidWorks.GdtAnalysisSupport;
using SolidWorks.Geometry;
using Xunit;

namespace GdtAnalysis.Tests
{
	public class ReaderTests
	{
		static HostRecord Plane(int version = 1)
		{
			return new HostRecord(typeof(GdtPlane).FullName, version)
				.String("ObjectName", "Plane1")
				.Double("NomLength", 40)
				.Related("NomPlane", new HostRecord(typeof(GeoPlane).FullName)
					.Double("X", 1).Double("Y", 2).Double("Z", 3).Double("I", 0).Double("J", 0).Double("K", 1))
				.Related("CadReferences", new HostRecord(typeof(CadRefCollection).FullName)
					.Related("Ref", new HostRecord(typeof(CadRef).FullName).String("CadIdentifier", "Face7").String("CadFile", "bracket.part")));
		}

		static HostRecord Cylinder()
		{
			return new HostRecord(typeof(GdtCylinder).FullName)
				.String("ObjectName", "Hole1")
				.Integer("IsInner", 0)
				.Related("NomCylinder", new HostRecord(typeof(GeoCylinder).FullName).Double("R", 4));
		}

		static HostRecord Part(HostRecord plane, string datumFeatureName = "Plane1")
		{
			HostRecord datum = new HostRecord(typeof(GdtDatum).FullName)
				.String("ObjectName", "DatumA")
				.String("DatumIdentifier", "A")
				.Feature(datumFeatureName, plane);
			HostRecord position = new HostRecord(typeof(GdtPosition).FullName)
				.String("ObjectName", "Position1")
				.Double("Tolerance", 0.2)
				.Feature("Hole1", Cylinder())
				.Related("PrimaryDatums", new HostRecord(typeof(GdtAppliedDatumCollection).FullName)
					.Related("Datum", new HostRecord(typeof(GdtAppliedDatum).FullName).Annotation("DatumA", datum)));
			return new HostRecord(typeof(GdtPart).FullName)
				.String("Name", "Bracket")
				.String("Comment", "Sample")
				.Feature("Plane1", plane)
				.Feature("Hole1", Cylinder())
				.Annotation("DatumA", datum)
				.Annotation("Position1", position)
				.Related("BlockTolerances", new HostRecord(typeof(GdtBlockTolerances).FullName)
					.Double("Linear1", 0.1).Integer("Linear1Places", 1).Double("Angular", 0.5));
		}

		static GdtPart Read(byte[] bytes)
		{
			MemoryStream stream = new MemoryStream(bytes);
			GdtPart part = (GdtPart)BehindLicence.Read(new BinaryReader(stream));
			Assert.Equal(stream.Length, stream.Position);
			return part;
		}

		static void AssertSamplePart(GdtPart part)
		{
			Assert.Equal("Bracket", part.Name);
			Assert.Equal("Sample", part.Comment);
			Assert.Equal(2, part.Features.Count);
			Assert.Equal(2, part.Annotations.Count);

			GdtPlane plane = Assert.IsType<GdtPlane>(part.Features[0]);
			Assert.Equal("Plane1", plane.Name);
			Assert.Equal(40, plane.NomLength);
			Assert.Equal(3, plane.GetNomPlane().Z);
			Assert.Equal(1, plane.GetNomPlane().K);
			Assert.Equal("Face7", plane.GetCadReferences()[0].CadIdentifier);
			Assert.Equal("bracket.part", plane.GetCadReferences()[0].CadFile);
			GdtCylinder cylinder = Assert.IsType<GdtCylinder>(part.Features[1]);
			Assert.False(cylinder.IsInner);
			Assert.Equal(4, cylinder.GetNomCylinder().R);

			GdtDatum datum = Assert.IsType<GdtDatum>(part.Annotations[0]);
			Assert.Equal("A", datum.DatumIdentifier);
			Assert.Same(plane, datum.Feature);
			GdtPosition position = Assert.IsType<GdtPosition>(part.Annotations[1]);
			Assert.Equal(0.2, position.Tolerance);
			Assert.Same(cylinder, position.Feature);
			Assert.Same(datum, position.GetPrimaryDatums()[0].Datum);

			Assert.Equal(0.1, part.BlockTolerances.Linear1);
			Assert.Equal(1, part.BlockTolerances.Linear1Places);
			Assert.Equal(0.5, part.BlockTolerances.Angular);
		}

		[Fact]
		public void ReadsAPartWithItsFeaturesAnnotationsAndBlockTolerances()
		{
			AssertSamplePart(Read(Part(Plane()).ToBytes()));
		}

		[Fact]
		public void ReadsThePartThroughAnIStream()
		{
			byte[] bytes = Part(Plane()).ToBytes();
			foreach (int maxRead in new[] { int.MaxValue, 3 })
			{
				AssertSamplePart((GdtPart)BehindLicence.Read(new BinaryReader(new CComStream(new HostStream(bytes, maxRead)))));
			}

			Assert.Null(new GdtBinaryPersistance().GdtBinaryDeSerialize(new HostStream(bytes)));
		}

		[Fact]
		public void FindsFeaturesAndAnnotationsByIndexNameAndInOrder()
		{
			GdtPart part = Read(Part(Plane()).ToBytes());
			IGdtFeatureCollection features = part.Features;
			IGdtAnnotationCollection annotations = part.Annotations;

			Assert.Same(part.Features[1], features["Hole1"]);
			Assert.Null(features["Missing"]);
			Assert.Same(part.Annotations[1], annotations["Position1"]);
			Assert.Null(annotations["Missing"]);

			List<string> names = new List<string>();
			foreach (GdtFeature feature in part.Features)
			{
				names.Add(feature.Name);
			}
			foreach (GdtAnnotation annotation in part.Annotations)
			{
				names.Add(annotation.Name);
			}
			Assert.Equal(new[] { "Plane1", "Hole1", "DatumA", "Position1" }, names);
		}

		[Fact]
		public void AngleBetweenTakesItsOriginFromTheFeatureAfterItsOwn()
		{
			HostRecord angle = new HostRecord(typeof(GdtAngleBetween).FullName)
				.String("ObjectName", "Angle1")
				.Feature("Hole1", Cylinder())
				.Feature("Plane1", Plane());
			GdtPart part = Read(new HostRecord(typeof(GdtPart).FullName)
				.Feature("Plane1", Plane())
				.Feature("Hole1", Cylinder())
				.Annotation("Angle1", angle)
				.ToBytes());

			GdtAngleBetween read = Assert.IsType<GdtAngleBetween>(part.Annotations[0]);
			Assert.Same(part.Features[1], read.Feature);
			Assert.Same(part.Features[0], read.OriginFeature);
		}

		[Fact]
		public void RecordRulesVersionAndUnknownFeatureName()
		{
			Exception thrown = Assert.ThrowsAny<Exception>(() => Read(Part(Plane(2)).ToBytes()));
			Assert.Equal("Invalid persistance version in GdtPlane", thrown.Message);

			GdtPart part = Read(Part(Plane(), "NoSuchFeature").ToBytes());
			Assert.Null(part.Annotations[0].Feature);
			Assert.Same(part.Features[1], part.Annotations[1].Feature);
		}
	}
}
