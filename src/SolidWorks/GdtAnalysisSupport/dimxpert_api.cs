using System;
using System.IO;
using SolidWorks.GdtAnalysis;

namespace SolidWorks.GdtAnalysisSupport
{
	/// <summary>
	/// Summary description for GdtBinaryPersistance.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F380238F-3CA6-42e3-9939-57A4E398C72A"),System.Runtime.InteropServices.ComVisible(true)]
	public class GdtBinaryPersistance : IGdtBinaryPersistance
	{
		GdtPersistancePairCollection _features;
		GdtPersistancePairCollection _annotations;
		private bool _validLicenseToken = false;

		#region Constructor/Destructor

		public GdtBinaryPersistance()
		{
		}

		#endregion Constructor/Destructor

		#region IGdtBinaryPersistance Members

		[System.Runtime.InteropServices.ComVisible(true)]
		public object GdtBinaryDeSerialize(System.Runtime.InteropServices.ComTypes.IStream stm)
		{
			// The reader wraps the COM stream so the managed overload can be shared; it is left
			// open, so the caller keeps ownership of stm.
			BinaryReader br = new BinaryReader(new CComStream(stm));
			return GdtBinaryDeSerialize(br);
		}

		/// <summary>
		/// Write-only. Any value other than the exact expected text, null included, clears the
		/// flag, so setting a wrong token after a right one disables reading again.
		/// </summary>
		public string LicenceToken
		{
			set 
			{
				if (value != null && value.CompareTo("3573282F-54DF-4643-9C29-70991521DFF8") == 0)
				{
					_validLicenseToken = true;
				}
				else
				{
					_validLicenseToken = false;
				}
			}
		}


		#endregion IGdtBinaryPersistance Members

		/// <summary>
		/// Entry point for one top-level record. It returns null without reading the stream when no
		/// valid licence token has been set, and also when the first string is not "Entity".
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public object GdtBinaryDeSerialize(BinaryReader br)
		{
			// The shared lookup tables are reset before the licence check, so a refused call still
			// drops any objects kept from an earlier call.
			_features = new GdtPersistancePairCollection();
			_annotations = new GdtPersistancePairCollection();

			if (_validLicenseToken == false)
			{
				return null;
			}
			// Only this outermost call passes loadGdtObjects = true. Every nested record is read
			// with false and resolves its feature and annotation names against the tables filled
			// here.
			object loadedObject = GdtBinaryDeSerialize(br, true, null);
			// The tables are released once the whole tree is built, so they hold objects only for
			// the length of one call.
			_features = null;
			_annotations = null;

			return loadedObject;
		}

		#region Private Methods

		/// <summary>
		/// Reads one record: "Entity", type name, persist string, Int32 version, then any number of
		/// sections. Each section is a header, an Int32 count, the entries and an end marker
		/// string. Records nest, so each call recurses for the objects inside its sections. When
		/// alreadyCreated is given, that instance is filled instead of creating a new one.
		/// </summary>
		private object GdtBinaryDeSerialize(BinaryReader br, bool loadGdtObjects, object alreadyCreated)
		{
			object loadedObject = null;
			bool parseComplete = false;
			// If the first string is anything else, nothing more is read and null is returned. The
			// caller then stores null for that slot.
			if (br.ReadString().CompareTo("Entity") == 0)
			{
				if (alreadyCreated == null)
				{
					// The type is looked up only in this assembly. A name it cannot find gives a
					// null Type, and CreateInstance then throws.
					string typeName = br.ReadString();
									
					// fix typeName.  This will have to be improved
					typeName = typeName.Replace("MidaVex", "SolidWorks");
	

					// get the PersistString
					string persistString = br.ReadString();
					
					// For now, use the Activator class to instantiate because FormatterServices was
					// giving a big performance hit, since we are just loading what we saved inside the binary
					// formatter the extra probably is overkill for what we need.  Most of our objects have
					// a parameter-less constructor.  If we ever do not then we will have to revisit using
					// FormatterServices
					
					loadedObject = System.Activator.CreateInstance(this.GetType().Assembly.GetType(typeName));

				}
				else
				{
					// discard type name and persist string
					br.ReadString();
					// The names are still read so that the stream stays in step with the record
					// layout.
					br.ReadString();

					loadedObject = alreadyCreated;
				}
				
				// The version is passed unchanged to LoadObject. Each class there rejects any
				// value other than its own.
				int version = br.ReadInt32();
				GdtPersistancePairCollection strings = new GdtPersistancePairCollection();
				GdtPersistancePairCollection integers = new GdtPersistancePairCollection();
				GdtPersistancePairCollection doubles = new GdtPersistancePairCollection();
				GdtPersistancePairCollection features = new GdtPersistancePairCollection();
				GdtPersistancePairCollection annotations = new GdtPersistancePairCollection();
				GdtPersistancePairCollection relatedObjects = new GdtPersistancePairCollection();

				// read sections until a header that is not recognized is found
				while (!parseComplete)
				{
	
					// The first header that matches no section ends the record. That string is
					// consumed here, so it must be the record terminator, not the start of the
					// next record.
					string header = br.ReadString();
					if (header.CompareTo("Strings") == 0)
					{
						int stringcount = br.ReadInt32();

						for (int i = 0; i < stringcount; i++)
						{
							string name = br.ReadString();
							string val = br.ReadString();
							strings.Add(new GdtPersistancePair(name, val));
						}

						// The end marker is read but not checked. A wrong entry count puts every
						// later read out of step.
						string endHeader = br.ReadString(); // end of strings

						continue;
					}

					else if (header.CompareTo("Integers") == 0)
					{
						int integerCount = br.ReadInt32();

						for (int i = 0; i < integerCount; i++)
						{
							string name = br.ReadString();
							int val = br.ReadInt32();
							integers.Add(new GdtPersistancePair(name, val));
						}

						string endHeader = br.ReadString(); // end of integers
						continue;

					}
					else if (header.CompareTo("Doubles") == 0)
					{
						int doubleCount = br.ReadInt32();

						for (int i = 0; i < doubleCount; i++)
						{
							string name = br.ReadString();
							// The name decides the field in LoadObject, and the value is boxed as
							// double. A field stored under the right name with another type fails
							// the cast there.
							double val = br.ReadDouble();
							doubles.Add(new GdtPersistancePair(name, val));
						}

						string endHeader = br.ReadString(); // end of doubles
						continue;

					}
					else if (header.CompareTo("Features") == 0)
					{
						int featureCount = br.ReadInt32();

						for (int i = 0; i < featureCount; i++)
						{
							string name = br.ReadString(); // this will be our name
							string objectName = br.ReadString();
							// At this point NamedObject holds the stored object name,
							// "Class,Assembly", and not an object yet.
							features.Add(new GdtPersistancePair(name, objectName));
						}
					
						
						// the values are read in a seperate loop because reading them in the same loop as the 
						// features will result in duplicate feature objects being created (the GdtFeatureAssoc and base
						// object

						if (loadGdtObjects)
						{
							// All instances are created and registered in _features before any
							// body is read, so nested records that name a feature find it, even
							// one whose body comes later.
							for (int i = 0; i < features.Count; i++)
							{
								GdtPersistancePair pair = features[i];
								string name = (string)pair.NamedObject;
								// The name must contain a comma. Without one, nameParts[1] throws
								// IndexOutOfRangeException. The assembly part is read but not used
								// to find the type.
								string[] nameParts = name.Split(',');	
								
								string className = nameParts[0];
								string assemblyName = nameParts[1];
								className = className.Replace("MidaVex", "SolidWorks");

								Type objType = this.GetType().Assembly.GetType(className);
							
								pair.NamedObject = System.Activator.CreateInstance(objType);
								_features.Add(pair);
							}

							for (int i = 0; i < featureCount; i++)
							{
								
								GdtPersistancePair pair = features[i];
								// The bodies follow the name list in the same order, one nested
								// record per name, so entry i of the list must match record i in
								// the stream.
								pair.NamedObject = GdtBinaryDeSerialize(br, false, pair.NamedObject);
							}
						}
						else
						{
							// Nested records carry only names here, and no bodies are read from
							// the stream. Each name is swapped for the object registered at the
							// top level with the same name, and the first match wins.
							for (int i = 0; i < featureCount; i++)
							{
								GdtPersistancePair fromFile = features[i];
								bool caughtIt = false;
								// When no name matches, NamedObject keeps the "Class,Assembly"
								// string, and LoadObject in GdtPart skips it because the as-cast
								// gives null.
								for (int j = 0; !caughtIt && j < _features.Count; j++)
								{
									GdtPersistancePair localPair = _features[j];
									if (fromFile != null && localPair != null && fromFile.Name.CompareTo(localPair.Name) == 0)
									{
										caughtIt = true;
										fromFile.NamedObject = localPair.NamedObject;
									}
								}
							}
						}

						string endHeader = br.ReadString(); // end of features
						continue;

					}
					else if (header.CompareTo("Annotations") == 0)
					{
						int annotationCount = br.ReadInt32();

						for (int i = 0; i < annotationCount; i++)
						{
							string name = br.ReadString(); // this will be our name
							string objectName = br.ReadString();
							annotations.Add(new GdtPersistancePair(name, objectName));
						}
					
						
						// the values are read in a seperate loop because reading them in the same loop as the 
						// annotations will result in duplicate annotation objects being created

						if (loadGdtObjects)
						{
							// Same two-phase scheme as features, with _annotations as the shared
							// table.
							for (int i = 0; i < annotations.Count; i++)
							{
								GdtPersistancePair pair = annotations[i];
								string name = (string)pair.NamedObject;
								string[] nameParts = name.Split(',');	
								
								string className = nameParts[0];
								string assemblyName = nameParts[1];
								className = className.Replace("MidaVex", "SolidWorks");

								Type objType = this.GetType().Assembly.GetType(className);
							
								pair.NamedObject = System.Activator.CreateInstance(objType);
								_annotations.Add(pair);
							}

							for (int i = 0; i < annotationCount; i++)
							{
								
								GdtPersistancePair pair = annotations[i];
								pair.NamedObject = GdtBinaryDeSerialize(br, false, pair.NamedObject);
							}
						}
						else
						{
							for (int i = 0; i < annotationCount; i++)
							{
								GdtPersistancePair fromFile = annotations[i];
								bool caughtIt = false;
								for (int j = 0; !caughtIt && j < _annotations.Count; j++)
								{
									GdtPersistancePair localPair = _annotations[j];
									if (fromFile != null && localPair != null && fromFile.Name.CompareTo(localPair.Name) == 0)
									{
										caughtIt = true;
										fromFile.NamedObject = localPair.NamedObject;
									}
								}
							}
						}

						string endHeader = br.ReadString(); // end of annotations
						continue;
					}
					else if (header.CompareTo("RelatedObjects") == 0)
					{
						// Related objects are never shared by name. Each one is always a fresh
						// nested record read straight after the name list. The stored object name
						// is read only to advance the stream.
						int relatedObjectCount = br.ReadInt32();

						for (int i = 0; i < relatedObjectCount; i++)
						{
							string name = br.ReadString(); // this will be our name
							string objectName = br.ReadString();
							relatedObjects.Add(new GdtPersistancePair(name, null));
						}

						for (int i = 0; i < relatedObjectCount; i++)
						{
							// The pair keeps its name, so LoadObject can find the entry again, for
							// example "BlockTolerances".
							relatedObjects[i].NamedObject = GdtBinaryDeSerialize(br, false, null);
						}
						

						string endHeader = br.ReadString(); // end of related objects
						continue;
					}
					else
					{
						parseComplete = true;
						break;
					}

				}

				// Types that do not implement IGdtPersistance are returned as freshly constructed,
				// empty objects.
				IGdtPersistance persister = loadedObject as IGdtPersistance;
				
				if (persister != null)
				{
					persister.LoadObject(version, integers, doubles, strings, features, annotations, relatedObjects);

				}
			}
			
			return loadedObject;
		}

	
		#endregion Private Methods
	}


	/// <summary>
	/// Summary description for GdtFeatureCollection.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("6467252F-85A4-4bf6-98D5-74CBEF581527"),System.Runtime.InteropServices.ComVisible(true)]
	public class GdtFeatureCollection : System.Collections.CollectionBase, IGdtFeatureCollection
	{
		#region Constructor/Destructor

		public GdtFeatureCollection()
		{
		}

		#endregion Constructor/Destructor

		[System.Runtime.InteropServices.ComVisible(false)]  
		internal void Add(GdtFeature feature)
		{
			this.List.Add(feature);
		}

		#region IGdtFeatureCollection Members

		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtFeature this[int index]
		{
			get
			{
				return (GdtFeature)this.List[index];
			}
		}

		/// <summary>
		/// Lookup by name is exposed only through the interface. It compares names exactly and
		/// returns the first match, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		GdtFeature IGdtFeatureCollection.this[string name]
		{
			get
			{
				bool foundFeature = false;
				GdtFeature curFeature =null;
				// The loop stops on the match, so curFeature is the matching item. When nothing
				// matches it is the last item checked, which is why foundFeature and not
				// curFeature decides the result.
				for (int i = 0; !foundFeature && i < this.List.Count; i++)
				{
					curFeature = (GdtFeature)this.List[i];
					if (curFeature != null && curFeature.Name == name)
					{
						foundFeature = true;
					}
				}

				if (!foundFeature)
				{
					return null;
				}
				else
				{
					return curFeature;
				}
			}
		}

		#endregion IGdtFeatureCollection Members



		#region CollectionBase Overrides
		[System.Runtime.InteropServices.ComVisible(false)]
		new public int Count
		{
			get
			{
				return base.Count;
			}
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		new public System.Collections.IEnumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		#endregion CollectionBase Overrides
	}


	/// <summary>
	/// Summary description for GdtAnnotationCollection.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("BFC4A749-D8E4-4AC8-8A23-8B7EC0E6DB12"),System.Runtime.InteropServices.ComVisible(true)]
	public class GdtAnnotationCollection : System.Collections.CollectionBase, IGdtAnnotationCollection
	{
		#region Constructor/Destructor

		public GdtAnnotationCollection()
		{
		}

		#endregion Constructor/Destructor

		[System.Runtime.InteropServices.ComVisible(false)]  
		internal void Add(GdtAnnotation annotation)
		{
			this.List.Add(annotation);
		}

		#region IGdtAnnotationCollection Members

		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtAnnotation this[int index]
		{
			get
			{
				return (GdtAnnotation)this.List[index];
			}
		}

		/// <summary>
		/// Lookup by name is exposed only through the interface. It compares names exactly and
		/// returns the first match, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		GdtAnnotation IGdtAnnotationCollection.this[string name]
		{
			get
			{
				for (int i = 0; i < this.List.Count; i++)
				{
					GdtAnnotation curAnnotation = (GdtAnnotation)this.List[i];
					if (curAnnotation != null && curAnnotation.Name == name)
					{
						return curAnnotation;
					}
				}

				return null;
			}
		}

		#endregion IGdtAnnotationCollection Members

		#region CollectionBase Overrides
		[System.Runtime.InteropServices.ComVisible(false)]
		new public int Count
		{
			get
			{
				return base.Count;
			}
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		new public System.Collections.IEnumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		#endregion CollectionBase Overrides
	}



	/// <summary>
	/// Summary description for GdtPart.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("FE35EA55-E428-47fd-BE18-7C2240FE6E40"),System.Runtime.InteropServices.ComVisible(true)]
	public class GdtPart : IGdtPart, IGdtPersistance
	{

		#region Private Properties

		private static int _version = 1;
		
		private GdtFeatureCollection _features = new GdtFeatureCollection();
		private GdtAnnotationCollection _annotations = new GdtAnnotationCollection();
		private string _name = "";
		private string _comment = "";
		private GdtBlockTolerances _blockTolerances = new GdtBlockTolerances();

		#endregion Private Properties
				
		#region Constructor/Destructor

		public GdtPart()
		{
		}

		#endregion Constructor/Destructor

		#region IGdtPart Overrides

		[System.Runtime.InteropServices.ComVisible(true)]
		public string Name
		{
			get
			{
				return _name;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtFeatureCollection Features
		{
			get
			{
				return _features;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtAnnotationCollection Annotations
		{
			get
			{
				return _annotations;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public string Comment
		{
			get
			{
				return _comment;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtBlockTolerances BlockTolerances
		{
			get
			{
				return _blockTolerances;
			}
		}

		#endregion IGdtPart Overrides

		#region IGdtPersistance overrides

		/// <summary>
		/// Any version except 1 throws. Each collection may be null, in which case its part is
		/// skipped and the defaults stay: empty strings and an empty block tolerance set.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public bool LoadObject(int version, GdtPersistancePairCollection integers, 
			GdtPersistancePairCollection doubles, 
			GdtPersistancePairCollection strings, 
			GdtPersistancePairCollection features,
			GdtPersistancePairCollection annotations,
			GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new System.Exception("Invalid persistance version in GdtPart");
			}
			
			// Count and check for nulls
			int vals = 0;
			// The scan stops after two hits. A duplicate "Name" entry counts as one of the two, so
			// it can end the scan before "Comment" is read.
			for (int i = 0; vals < 2 && strings != null && i < strings.Count; i++) 
			{
				GdtPersistancePair curPair = strings[i];
				if (curPair.Name.CompareTo("Name") == 0)
				{
					vals++;
					_name = (string)curPair.NamedObject;
				} 
				else if (curPair.Name.CompareTo("Comment") == 0)
				{
					vals++;
					_comment = (string)curPair.NamedObject;

				}
			}
			

			// load our features
			for (int i = 0; features != null && i < features.Count; i++)
			{ 
				GdtPersistancePair featPair = features[i];
				if (featPair != null)
				{
					// Entries that did not resolve to a GdtFeature, such as unmatched name
					// strings, are dropped without notice.
					GdtFeature curFeature = featPair.NamedObject as GdtFeature;

					if (curFeature != null)
					{
						_features.Add(curFeature);
					}
				}
			}

			// load our annotations
			for (int i = 0; annotations != null && i < annotations.Count; i++)
			{ 
				GdtPersistancePair annoPair = annotations[i];
				if (annoPair != null)
				{
					GdtAnnotation curAnno = annoPair.NamedObject as GdtAnnotation;

					if (curAnno != null)
					{
						_annotations.Add(curAnno);
					}
				}
			}

			vals = 0;
			// load our GdtBlockTolerances
			for (int i = 0; vals < 1 && relatedobjects != null && i < relatedobjects.Count; i++)
			{
				GdtPersistancePair curPair = relatedobjects[i];
				// The first "BlockTolerances" entry replaces the default object. If that nested
				// record did not start with "Entity", the property becomes null.
				if (curPair.Name.CompareTo("BlockTolerances") == 0)
				{
					vals++;
					_blockTolerances = (GdtBlockTolerances)curPair.NamedObject;
				} 


			}

			return true;
		}


		#endregion
	}
}
namespace SolidWorks.Geometry
{
	/// <summary>
	/// Summary description for GeoHexagon.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("3121C8C8-F209-4BB4-9EA8-F2866AE707C2"), System.Runtime.InteropServices.ComVisible(true)]
	public class GeoHexagon : IGeoHexagon, IGdtPersistance
	{

		#region Private Properties
		private static int _version = 1;

		// For Location
		private double _x = 0;
		private double _y = 0;
		private double _z = 0;
		private double _i = 0;
		private double _j = 0;
		private double _k = 0;
		private double _longitudei = 0;
		private double _longitudej = 0;
		private double _longitudek = 0;
		private double _length = 0;
		#endregion Private Properties
					
		#region Constructor/Destructor

		public GeoHexagon()
		{

		}
		#endregion Constructor/Destructor

		#region IGeoHexagon Members

		[System.Runtime.InteropServices.ComVisible(true)]
		public double X
		{
		    get
			{
				return this._x;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Y
		{
			get
			{
				return this._y;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Z
		{
			get
			{
				return this._z;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double I
		{
			get
			{
				return this._i;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double J
		{
			get
			{
				return this._j;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double K
		{
			get
			{
				return this._k;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double LongitudeI
		{
			get
			{
				return this._longitudei;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double LongitudeJ
		{
			get
			{
				return this._longitudej;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double LongitudeK
		{
			get
			{
				return this._longitudek;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Length
		{
			get
			{
				return this._length;
			}
		}

		#endregion IGeoHexagon Members

		#region IGdtPersistance overrides

    	/// <summary>
    	/// doubles must not be null, or Count throws. Fields with no entry stay 0.
    	/// </summary>
    	[System.Runtime.InteropServices.ComVisible(false)]
    	public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new System.Exception("Invalid persistance version in GeoHexagon");
			}
			// The scan stops after 10 hits. Repeated names count again, so with X stored twice, a
			// tenth distinct field at the end of the list is never read.
			for (int i = 0, buildCount = 0; buildCount < 10 && i < doubles.Count; i++) 
			{
				GdtPersistancePair curPair = doubles[i];
				if (curPair.Name.CompareTo ("X") == 0)
				{
					buildCount++;
					_x = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Y") == 0)
				{
					buildCount++;
					_y = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Z") == 0)
				{
					buildCount++;
					_z = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("I") == 0)
				{
					buildCount++;
					_i = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("J") == 0)
				{
					buildCount++;
					_j = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("K") == 0)
				{
					buildCount++;
					_k = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("LongitudeI") == 0)
				{
					buildCount++;
					_longitudei = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("LongitudeJ") == 0)
				{
					buildCount++;
					_longitudej = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("LongitudeK") == 0)
				{
					buildCount++;
					_longitudek = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Length") == 0)
				{
					buildCount++;
					_length = (double)curPair.NamedObject;
				}

			}

			return true;
		}
		#endregion IGdtPersistance overrides
	}
}
namespace SolidWorks.Geometry
{
	/// <summary>
	/// Summary description for GeoCircle.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C4551D7E-D99C-4c82-849A-344B2477BEBF"), System.Runtime.InteropServices.ComVisible(true)]
	public class GeoCircle : IGeoCircle, IGdtPersistance
	{
		#region Private Properties
		private static int _version = 1;

		// For Location
		private double _x = 0;
		private double _y = 0;
		private double _z = 0;

		// for normal
		private double _i = 0;
		private double _j = 0;
		private double _k = 0;

		// for radius
		private double _r = 0;

		#endregion Private Properties
					
		#region Constructor/Destructor

		public GeoCircle()
		{

		}

		#endregion Constructor/Destructor

		#region IGeoCircle Overrides

		[System.Runtime.InteropServices.ComVisible(true)]
		public double X
		{
			get
			{
				return this._x;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Y
		{
			get
			{
				return this._y;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Z
		{
			get
			{
				return this._z;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double I
		{
			get
			{
				return this._i;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double J
		{
			get
			{
				return this._j;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double K
		{
			get
			{
				return this._k;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double R
		{
			get
			{
				return this._r;
			}
		}

		#endregion IGeoCircle Overrides

		#region IGdtPersistance overrides

  		[System.Runtime.InteropServices.ComVisible(false)]
  		public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features,GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new System.Exception("Invalid persistance version in GeoCircle");
			}
			// The scan stops at 7 hits, one per field, so a repeated name can leave the last
			// listed field at 0.
			for (int i = 0, buildCount = 0; buildCount < 7 && i < doubles.Count; i++) 
			{
				GdtPersistancePair curPair = doubles[i];
				if (curPair.Name.CompareTo ("X") == 0)
				{
					buildCount++;
					_x = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Y") == 0)
				{
					buildCount++;
					_y = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Z") == 0)
				{
					buildCount++;
					_z = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("I") == 0)
				{
					buildCount++;
					_i = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("J") == 0)
				{
					buildCount++;
					_j = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("K") == 0)
				{
					buildCount++;
					_k = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("R") == 0)
				{
					buildCount++;
					_r = (double)curPair.NamedObject;
				}


			}

			return true;
		}

		#endregion IGdtPersistance overrides
	}
}
namespace SolidWorks.Geometry
{
	/// <summary>
	/// Summary description for GeoClosedSlot.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("6B3FA73B-1887-4d2e-B2FA-C89D374E5259"), System.Runtime.InteropServices.ComVisible(true)]
	public class GeoClosedSlot : IGeoClosedSlot, IGdtPersistance
	{
		#region Private Properties
		private static int _version = 1;

		[System.Runtime.InteropServices.ComVisible(true)]
		[System.Runtime.InteropServices.GuidAttribute("65A8DA4E-90D6-4cee-9A04-03139B2E00B7")]
		public enum GdtClosedSlotType
		{
			Round = 0,
			Square = 1,
		};

		// For Type
		private GdtClosedSlotType _type = new GdtClosedSlotType();

		// For Location
		private double _x = 0;
		private double _y = 0;
		private double _z = 0;
		
		// for normal
		private double _i = 0;
		private double _j = 0;
		private double _k = 0;
		
		// for longitude
		private double _longitudei = 0;
		private double _longitudej = 0;
		private double _longitudek = 0;
		
		// for length
		private double _length = 0;
		
		// for width
		private double _width = 0;

		#endregion Private Properties
					
		#region Constructor/Destructor

		public GeoClosedSlot()
		{

		}
		#endregion Constructor/Destructor

		#region IGeoClosedSlot Overrides

		[System.Runtime.InteropServices.ComVisible(true)]
		public GdtClosedSlotType Type
		{
			get
			{
				return this._type;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double X
		{
			get
			{
				return this._x;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Y
		{
			get
			{
				return this._y;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double Z
		{
			get
			{
				return this._z;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double I
		{
			get
			{
				return this._i;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double J
		{
			get
			{
				return this._j;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double K
		{
			get
			{
				return this._k;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double LongitudeI
		{
			get
			{
				return this._longitudei;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double LongitudeJ
		{
			get
			{
				return this._longitudej;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double LongitudeK
		{
			get
			{
				return this._longitudek;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Length
		{
			get
			{
				return this._length;
			}
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public double Width
		{
			get
			{
				return this._width;
			}
		}

		#endregion IGeoClosedSlot Overrides

		#region IGdtPersistance overrides

		[System.Runtime.InteropServices.ComVisible(false)]
		public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new System.Exception("Invalid persistance version in GeoClosedSlot");
			}

			int buildCount = 0;
			// The Int32 is unboxed straight to the enum, which works because the enum is backed by
			// int. Values other than 0 and 1 are kept as they are. integers must not be null.
			for (int i = 0; buildCount < 1 && i < integers.Count; i++) 
			{
				GdtPersistancePair curPair = integers[i];
				if (curPair.Name.CompareTo ("Type") == 0)
				{
					buildCount++;
					_type = (GdtClosedSlotType)curPair.NamedObject;
				}
			}


			buildCount = 0;
			// 11 hits cover the eleven double fields. A repeated name ends the scan early in the
			// same way as in the other shapes.
			for (int i = 0; buildCount < 11 && i < doubles.Count; i++) 
			{
				GdtPersistancePair curPair = doubles[i];
				if (curPair.Name.CompareTo ("X") == 0)
				{
					buildCount++;
					_x = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Y") == 0)
				{
					buildCount++;
					_y = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Z") == 0)
				{
					buildCount++;
					_z = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("I") == 0)
				{
					buildCount++;
					_i = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("J") == 0)
				{
					buildCount++;
					_j = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("K") == 0)
				{
					buildCount++;
					_k = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("LongitudeI") == 0)
				{
					buildCount++;
					_longitudei = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("LongitudeJ") == 0)
				{
					buildCount++;
					_longitudej = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("LongitudeK") == 0)
				{
					buildCount++;
					_longitudek = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Length") == 0)
				{
					buildCount++;
					_length = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Width") == 0)
				{
					buildCount++;
					_width = (double)curPair.NamedObject;
				}


			}

			return true;
		}


		#endregion IGdtPersistance overrides
	}
}
namespace SolidWorks.Geometry
{
	/// <summary>
	/// Summary description for GeoCone.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9CFB60EE-0DAB-4f78-B0B2-8FB4AC77B101"), System.Runtime.InteropServices.ComVisible(true)]
	public class GeoCone : IGeoCone, IGdtPersistance
	{
		#region Private Properties

		private static int _version = 1;

		// For Location
		private double _x = 0;
		private double _y = 0;
		private double _z = 0;

		// For normal
		private double _i = 0;
		private double _j = 0;
		private double _k = 0;
		
		//For Angle
		private double _fullangle = 0;

		#endregion Private Properties
					
		#region Constructor/Destructor

		public GeoCone()
		{

		}

		#endregion Constructor/Destructor

		#region IGeoCone Members

		[System.Runtime.InteropServices.ComVisible(true)]
		public double X
		{
			get
			{
				return this._x;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Y
		{
			get
			{
				return this._y;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Z
		{
			get
			{
				return this._z;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double I
		{
			get
			{
				return this._i;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double J
		{
			get
			{
				return this._j;
			}
		}
		[System.Runtime.InteropServices.ComVisible(true)]
		public double K
		{
			get
			{
				return this._k;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double FullAngle
		{
			get
			{
				return this._fullangle;
			}
		}
		#endregion IGeoCone Members

		#region IGdtPersistance overrides

		[System.Runtime.InteropServices.ComVisible(false)]
		public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new System.Exception("Invalid persistance version in GeoCone");
			}
			// The limit of 7 matches the seven fields, X to K plus FullAngle, and duplicates count
			// toward it.
			for (int i = 0, buildCount = 0; buildCount < 7 && i < doubles.Count; i++) 
			{
				GdtPersistancePair curPair = doubles[i];
				if (curPair.Name.CompareTo ("X") == 0)
				{
					buildCount++;
					_x = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Y") == 0)
				{
					buildCount++;
					_y = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Z") == 0)
				{
					buildCount++;
					_z = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("I") == 0)
				{
					buildCount++;
					_i = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("J") == 0)
				{
					buildCount++;
					_j = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("K") == 0)
				{
					buildCount++;
					_k = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("FullAngle") == 0)
				{
					buildCount++;
					_fullangle = (double)curPair.NamedObject;
				}


			}

			return true;
		}

		#endregion IGdtPersistance overrides
	}
}
namespace SolidWorks.Geometry
{
	/// <summary>
	/// Summary description for GeoCylinder.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C89A7938-BC50-4cf8-A3DB-E55FD8F96943"), System.Runtime.InteropServices.ComVisible(true)]
	public class GeoCylinder : IGeoCylinder, IGdtPersistance
	{
		#region Private Properties
		private static int _version = 1;

		// For Location
		private double _x = 0;
		private double _y = 0;
		private double _z = 0;

		// for normal
		private double _i = 0;
		private double _j = 0;
		private double _k = 0;

		// for radius
		private double _r = 0;

		#endregion Private Properties
					
		#region Constructor/Destructor

		public GeoCylinder()
		{

		}

		#endregion Constructor/Destructor

		#region IGeoCylinder Overrides

		[System.Runtime.InteropServices.ComVisible(true)]
		public double X
		{
			get
			{
				return this._x;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Y
		{
			get
			{
				return this._y;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double Z
		{
			get
			{
				return this._z;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double I
		{
			get
			{
				return this._i;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double J
		{
			get
			{
				return this._j;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double K
		{
			get
			{
				return this._k;
			}
		}

		[System.Runtime.InteropServices.ComVisible(true)]
		public double R
		{
			get
			{
				return this._r;
			}
		}
		#endregion IGeoCylinder Overrides

		#region IGdtPersistance overrides

		[System.Runtime.InteropServices.ComVisible(false)]
		public bool LoadObject(int version, GdtPersistancePairCollection integers, GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, GdtPersistancePairCollection features, GdtPersistancePairCollection annotations, GdtPersistancePairCollection relatedobjects)
		{
			if (version != _version)
			{
				throw new System.Exception("Invalid persistance version in GeoCylinder");
			}
			// Same layout and limit as GeoCircle: seven fields, R as the radius, and doubles must
			// not be null.
			for (int i = 0, buildCount = 0; buildCount < 7 && i < doubles.Count; i++) 
			{
				GdtPersistancePair curPair = doubles[i];
				if (curPair.Name.CompareTo ("X") == 0)
				{
					buildCount++;
					_x = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Y") == 0)
				{
					buildCount++;
					_y = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("Z") == 0)
				{
					buildCount++;
					_z = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("I") == 0)
				{
					buildCount++;
					_i = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("J") == 0)
				{
					buildCount++;
					_j = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("K") == 0)
				{
					buildCount++;
					_k = (double)curPair.NamedObject;
				}
				else if (curPair.Name.CompareTo("R") == 0)
				{
					buildCount++;
					_r = (double)curPair.NamedObject;
				}


			}

			return true;
		}

		#endregion IGdtPersistance overrides
	}
}
