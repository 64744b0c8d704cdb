/*
 * Abstract base for annotations that carry primary, secondary and tertiary datum collections and
 * expose them to COM. Subclasses such as GdtTotalRunout call this LoadObject from their own before
 * reading their own fields. Fields are therefore filled in the order GdtAnnotation, this class,
 * then the subclass, and every level checks the same version number.
 */
namespace SolidWorks.GdtAnalysis {

	using System;
	using System.Runtime.InteropServices;
	
	[
	Guid("5ECF1295-0D66-4a36-BCB1-191BC38A0520"),
	ComVisible(true)
	]
	public abstract class GdtWithDatums : GdtAnnotation, IGdtWithDatums
	{
		public GdtWithDatums()
		{
		}

		[ComVisible(true)]
		public GdtAppliedDatumCollection GetPrimaryDatums() {
			return _primaryDatums;
		}

		[ComVisible(true)]
		public GdtAppliedDatumCollection GetSecondaryDatums() {
			return _secondaryDatums;
		}

		[ComVisible(true)]
		public GdtAppliedDatumCollection GetTertiaryDatums() {
			return _tertiaryDatums;
		}

		[ComVisible(false)]
		public override bool LoadObject(
			int version, 
			GdtPersistancePairCollection integers,
			GdtPersistancePairCollection doubles,
			GdtPersistancePairCollection strings,
			GdtPersistancePairCollection features,
			GdtPersistancePairCollection annotations,
			GdtPersistancePairCollection relatedobjects
		) {
			if (version != _version) {
				throw(new Exception("Invalid persistance version in GdtWithDatums"));
			}
			if (!base.LoadObject(version, integers, doubles, strings, features, annotations, relatedobjects)) {
				return false;
			}

			int done = 0;
			foreach (GdtPersistancePair relatedobject in relatedobjects) {
				// The scan stops after three matches. A tier with no stored collection, or one of
				// the wrong type, leaves its getter returning null rather than an empty
				// collection, so callers need a null check.
				if (done == 3) break;
				if (relatedobject.Name.CompareTo("PrimaryDatums") == 0) {
					done++;
					_primaryDatums = relatedobject.NamedObject as GdtAppliedDatumCollection;
				} else if (relatedobject.Name.CompareTo("SecondaryDatums") == 0) {
					done++;
					_secondaryDatums = relatedobject.NamedObject as GdtAppliedDatumCollection;
				} else if (relatedobject.Name.CompareTo("TertiaryDatums") == 0) {
					done++;
					_tertiaryDatums = relatedobject.NamedObject as GdtAppliedDatumCollection;
				}
			}

			return true;
		}

		private GdtAppliedDatumCollection _primaryDatums;
		private GdtAppliedDatumCollection _secondaryDatums;
		private GdtAppliedDatumCollection _tertiaryDatums;
		private static int _version = 1;
	}

}
