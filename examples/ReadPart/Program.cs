using System;
using HostStandIn;
using SolidWorks.GdtAnalysis;
using SolidWorks.GdtAnalysisSupport;
using SolidWorks.Geometry;

namespace ReadPart
{
	/// <summary>
	/// The host's side of one read: writes a small part with the stand-in writer, hands it over as
	/// an IStream with the licence token given as the first argument, and prints what comes back.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			HostRecord plane = new HostRecord(typeof(GdtPlane).FullName)
				.String("ObjectName", "Plane1")
				.Related("NomPlane", new HostRecord(typeof(GeoPlane).FullName)
					.Double("X", 0).Double("Y", 0).Double("Z", 5).Double("I", 0).Double("J", 0).Double("K", 1));
			HostRecord cylinder = new HostRecord(typeof(GdtCylinder).FullName)
				.String("ObjectName", "Hole1")
				.Integer("IsInner", 1)
				.Related("NomCylinder", new HostRecord(typeof(GeoCylinder).FullName)
					.Double("X", 20).Double("Y", 10).Double("Z", 0).Double("I", 0).Double("J", 0).Double("K", 1).Double("R", 4));
			HostRecord datum = new HostRecord(typeof(GdtDatum).FullName)
				.String("ObjectName", "DatumA")
				.String("DatumIdentifier", "A")
				.Feature("Plane1", plane);
			HostRecord position = new HostRecord(typeof(GdtPosition).FullName)
				.String("ObjectName", "Position1")
				.Double("Tolerance", 0.2)
				.Feature("Hole1", cylinder)
				.Related("PrimaryDatums", new HostRecord(typeof(GdtAppliedDatumCollection).FullName)
					.Related("Datum", new HostRecord(typeof(GdtAppliedDatum).FullName).Annotation("DatumA", datum)));
			HostRecord part = new HostRecord(typeof(GdtPart).FullName)
				.String("Name", "Bracket")
				.String("Comment", "Written by the stand-in host")
				.Feature("Plane1", plane)
				.Feature("Hole1", cylinder)
				.Annotation("DatumA", datum)
				.Annotation("Position1", position)
				.Related("BlockTolerances", new HostRecord(typeof(GdtBlockTolerances).FullName)
					.Double("Linear1", 0.1).Integer("Linear1Places", 1).Double("Angular", 0.5));

			GdtBinaryPersistance persistance = new GdtBinaryPersistance();
			persistance.LicenceToken = args.Length > 0 ? args[0] : "";
			GdtPart loaded = persistance.GdtBinaryDeSerialize(new HostStream(part.ToBytes())) as GdtPart;
			if (loaded == null)
			{
				Console.WriteLine("The reader returned null: no valid licence token.");
				return;
			}

			Console.WriteLine("Part " + loaded.Name + ": " + loaded.Comment);
			foreach (GdtFeature feature in loaded.Features)
			{
				Console.WriteLine("Feature " + feature.Name + " (" + feature.GetType().Name + ")");
			}
			foreach (GdtAnnotation annotation in loaded.Annotations)
			{
				Console.WriteLine("Annotation " + annotation.Name + " (" + annotation.GetType().Name + ") on "
					+ (annotation.Feature == null ? "no feature" : annotation.Feature.Name));
			}
			GdtPosition loadedPosition = (GdtPosition)loaded.Annotations[1];
			Console.WriteLine("Position tolerance " + loadedPosition.Tolerance + ", primary datum "
				+ loadedPosition.GetPrimaryDatums()[0].Datum.DatumIdentifier);
			Console.WriteLine("Block tolerances: linear " + loaded.BlockTolerances.Linear1 + ", angular " + loaded.BlockTolerances.Angular);
		}
	}
}
