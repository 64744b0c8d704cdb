/*
 * Root of the persisted object hierarchy, holding the name, user attribute, suppression flag and
 * CAD reference collection common to derived types. Derived LoadObject overrides call this method,
 * which reads those values from the integer, string and related-object pair collections by name.
 * Unlike the derived classes, it checks the version stored in an ObjectVersion pair rather than
 * the version argument.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.GdtAnalysis
{
	[Guid("7F48015D-9A69-4ce3-9D9C-05746ED79420")]
	[ComVisible(true)]
	public abstract class GdtObject : IGdtObject, IGdtPersistance
	{
		/// <summary>
		/// Starts empty, so Name returns null only if a loaded ObjectName pair holds null.
		/// </summary>
		private string	_name = "";
		private int		_userAttribute;
		/// <summary>
		/// Starts as an empty collection. A CadReferences pair replaces it, and a pair of another
		/// type sets it to null through the as cast.
		/// </summary>
		private CadRefCollection	_cadReferences = new CadRefCollection();
		private bool _isSuppressed;

		protected GdtObject()
		{
		}

		#region IGdtObject Members

		[ComVisible(true)]
		public string Name
		{
			get
			{
				return _name;
			}
		}

		[ComVisible(true)]
		public int UserAttribute
		{
			get
			{
				return _userAttribute;
			}
		}

		[ComVisible(true)]
		public CadRefCollection GetCadReferences()
		{
			return _cadReferences;
		}

		[ComVisible(true)]
		public bool IsSuppressed
		{
			get
			{
				return _isSuppressed;
			}
		}

		#endregion

		#region IGdtPersistance Members

		[ComVisible(false)]
		public virtual bool LoadObject(int version, GdtPersistancePairCollection integers, 
		  GdtPersistancePairCollection doubles, GdtPersistancePairCollection strings, 
		  GdtPersistancePairCollection features, GdtPersistancePairCollection annotations,
		  GdtPersistancePairCollection relatedobjects)
		{
			// Integers
			int numFound = 0;
			// An ObjectVersion other than 1 throws mid-scan, after any UserAttribute or
			// IsSuppressed pairs listed earlier have already been applied.
			for (int i=0; ((numFound < 3) && (i < integers.Count)); ++i)
			{
				GdtPersistancePair pair = integers[i];
				if (pair.Name.CompareTo("ObjectVersion") == 0)
				{
					++numFound;
					int objectVersion = (int)pair.NamedObject;
					if (_version != objectVersion)
					{
						throw new Exception("Invalid persistance version in GdtObject");
					}
				}
				else if (pair.Name.CompareTo("UserAttribute") == 0)
				{
					++numFound;
					_userAttribute = (int)pair.NamedObject;
				}
				else if (pair.Name.CompareTo("IsSuppressed") == 0)
				{
					++numFound;
					_isSuppressed = (((int)pair.NamedObject != 0) ? true : false);
				}
			}

			// Strings
			numFound = 0;
			for (int i=0; ((numFound < 1) && (i < strings.Count)); ++i)
			{
				GdtPersistancePair pair = strings[i];
				if (pair.Name.CompareTo("ObjectName") == 0)
				{
					++numFound;
					_name = (string)pair.NamedObject;
				}
			}

			// Objects
			numFound = 0;
			for (int i=0; ((numFound < 1) && (i < relatedobjects.Count)); ++i)
			{
				GdtPersistancePair pair = relatedobjects[i];
				if (pair.Name.CompareTo("CadReferences") == 0)
				{
					++numFound;
					_cadReferences = pair.NamedObject as CadRefCollection;
				}
			}

			return true;
		}
		private static int	_version = 1;
		#endregion
	}
}
