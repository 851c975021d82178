// Stand-in for Java.Lang.ICharSequence (Java platform), the members the app calls beyond the JNI plumbing in
// ../../Jni/JavaLangObject.cs: a readable sequence of chars.
using System.Collections.Generic;

namespace Java.Lang
{
	public partial interface ICharSequence : IEnumerable<char>
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}
}
