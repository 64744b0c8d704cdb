// Stands in for the host CAD system: it writes the binary record stream that
// GdtBinaryPersistance reads, with only the sections the example and the tests use.
using System.Collections.Generic;
using System.IO;

namespace HostStandIn
{
	/// <summary>
	/// One record: "Entity", the type's full name, a persist string, an Int32 version, then the
	/// sections and a terminating string. In the top-level record the nested records of its
	/// features and annotations follow their name list; in a nested record the names alone refer
	/// to them.
	/// </summary>
	public class HostRecord
	{
		private string _typeName;
		private int _version;
		private List<KeyValuePair<string, string>> _strings = new List<KeyValuePair<string, string>>();
		private List<KeyValuePair<string, int>> _integers = new List<KeyValuePair<string, int>>();
		private List<KeyValuePair<string, double>> _doubles = new List<KeyValuePair<string, double>>();
		private List<KeyValuePair<string, HostRecord>> _features = new List<KeyValuePair<string, HostRecord>>();
		private List<KeyValuePair<string, HostRecord>> _annotations = new List<KeyValuePair<string, HostRecord>>();
		private List<KeyValuePair<string, HostRecord>> _relatedObjects = new List<KeyValuePair<string, HostRecord>>();

		public HostRecord(string typeName, int version = 1)
		{
			_typeName = typeName;
			_version = version;
		}

		public HostRecord String(string name, string value)
		{
			_strings.Add(new KeyValuePair<string, string>(name, value));
			return this;
		}

		public HostRecord Integer(string name, int value)
		{
			_integers.Add(new KeyValuePair<string, int>(name, value));
			return this;
		}

		public HostRecord Double(string name, double value)
		{
			_doubles.Add(new KeyValuePair<string, double>(name, value));
			return this;
		}

		public HostRecord Feature(string name, HostRecord feature)
		{
			_features.Add(new KeyValuePair<string, HostRecord>(name, feature));
			return this;
		}

		public HostRecord Annotation(string name, HostRecord annotation)
		{
			_annotations.Add(new KeyValuePair<string, HostRecord>(name, annotation));
			return this;
		}

		public HostRecord Related(string name, HostRecord relatedObject)
		{
			_relatedObjects.Add(new KeyValuePair<string, HostRecord>(name, relatedObject));
			return this;
		}

		/// <summary>
		/// The stream of this record as the top-level one.
		/// </summary>
		public byte[] ToBytes()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			Write(writer, true);
			writer.Flush();
			return stream.ToArray();
		}

		private void Write(BinaryWriter writer, bool topLevel)
		{
			writer.Write("Entity");
			writer.Write(_typeName);
			writer.Write("");
			writer.Write(_version);

			if (_strings.Count > 0)
			{
				writer.Write("Strings");
				writer.Write(_strings.Count);
				foreach (KeyValuePair<string, string> entry in _strings)
				{
					writer.Write(entry.Key);
					writer.Write(entry.Value);
				}
				writer.Write("EndStrings");
			}
			if (_integers.Count > 0)
			{
				writer.Write("Integers");
				writer.Write(_integers.Count);
				foreach (KeyValuePair<string, int> entry in _integers)
				{
					writer.Write(entry.Key);
					writer.Write(entry.Value);
				}
				writer.Write("EndIntegers");
			}
			if (_doubles.Count > 0)
			{
				writer.Write("Doubles");
				writer.Write(_doubles.Count);
				foreach (KeyValuePair<string, double> entry in _doubles)
				{
					writer.Write(entry.Key);
					writer.Write(entry.Value);
				}
				writer.Write("EndDoubles");
			}
			WriteObjects(writer, "Features", _features, topLevel);
			WriteObjects(writer, "Annotations", _annotations, topLevel);
			WriteObjects(writer, "RelatedObjects", _relatedObjects, true);

			writer.Write("EndEntity");
		}

		private static void WriteObjects(BinaryWriter writer, string header, List<KeyValuePair<string, HostRecord>> objects, bool withBodies)
		{
			if (objects.Count == 0)
			{
				return;
			}
			writer.Write(header);
			writer.Write(objects.Count);
			foreach (KeyValuePair<string, HostRecord> entry in objects)
			{
				writer.Write(entry.Key);
				writer.Write(entry.Value._typeName + ",GdtAnalysis");
			}
			if (withBodies)
			{
				foreach (KeyValuePair<string, HostRecord> entry in objects)
				{
					entry.Value.Write(writer, false);
				}
			}
			writer.Write("End" + header);
		}
	}
}
