/*
 * COM interface for an indexed, countable and enumerable set of CadRef objects.
 */
namespace SolidWorks.GdtAnalysis {

	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

	[Guid("84499414-A6CF-49fa-99F1-D975439BDBCA"), ComVisible(true)]
	public interface ICadRefCollection
	{
		CadRef this[int index] {get;}
		int Count {get;}
		IEnumerator GetEnumerator();
	}
}
