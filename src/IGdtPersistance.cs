/*
 * Internal persistence contract hidden from COM. LoadObject receives a format version plus
 * separate pair collections for integers, doubles, strings, features, annotations and related
 * objects, and returns a bool.
 */
using System.Runtime.InteropServices;
using SolidWorks.GdtAnalysisSupport;

namespace SolidWorks.GdtAnalysis
{
	[ComVisible(false)]
	internal interface IGdtPersistance
	{
		bool LoadObject(int version,
						GdtPersistancePairCollection integers,
						GdtPersistancePairCollection doubles,
						GdtPersistancePairCollection strings,
						GdtPersistancePairCollection features,
						GdtPersistancePairCollection annotations,
						GdtPersistancePairCollection relatedobjects);
	}
}
