/*
 * Wraps the fixed-length zero-based arrays the quiz uses: ten question indices, 225 city names,
 * 225 country names, eleven result lines and ten answers. The classes follow one pattern. The
 * constructor allocates the array and fills string slots with "", Clone copies every element into
 * a new instance, the indexer reads and writes the array directly, and the operators compare
 * element by element. Enumeration yields every slot, including ones that were never filled.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using PABCSystem;

namespace CountryQuiz
{
	public sealed partial class tQuestionNum : IEnumerable, IEnumerable<int>
	{
		/// <summary>
		/// Ten slots, one per question; the int slots start at 0 because no fill loop runs.
		/// </summary>
		public int[] NullBasedArray;
		
		void InitComplexTypes()
		{
		}
		
		public tQuestionNum()
		{
			NullBasedArray = new int[10];
		}
		
		/// <summary>
		/// Returns an independent copy, so Proof gets an array that is not shared with questionNum.
		/// </summary>
		public tQuestionNum Clone()
		{
			tQuestionNum copy = new tQuestionNum();
			Array.Copy(NullBasedArray, copy.NullBasedArray, 10);
			return copy;
		}
		/// <summary>
		/// IndexerName gives the indexer the metadata name index instead of Item; an index outside
		/// 0..9 throws IndexOutOfRangeException from the array.
		/// </summary>
		[IndexerName("index")]
		internal int this[int param]
		{
			get
			{
				return NullBasedArray[param];
			}
			set
			{
				NullBasedArray[param] = value;
			}
		}
		/// <summary>
		/// Non-generic enumeration walks the whole array in index order.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		IEnumerator<int> IEnumerable<int>.GetEnumerator()
		{
			return ((IEnumerable<int>) NullBasedArray).GetEnumerator();
		}
		/// <summary>
		/// True only when all ten slots match; a null operand throws NullReferenceException because
		/// the loop reads its array, which is why callers cast to object for null checks.
		/// </summary>
		public static bool operator ==(tQuestionNum a, tQuestionNum b) {
			for (int i = 0; i < 10; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// The mirror of ==, returning true at the first slot that differs.
		/// </summary>
		public static bool operator !=(tQuestionNum a, tQuestionNum b) {
			for (int i = 0; i < 10; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return true;
			}
			return false;
		}
		
		static tQuestionNum()
		{
		}
		
		
	}//class
	public sealed partial class tCity : IEnumerable, IEnumerable<String>
	{
		public string[] NullBasedArray;
		
		void InitComplexTypes()
		{
		}
		
		/// <summary>
		/// 225 slots filled with "", so unread entries print and compare as empty strings rather
		/// than null; the loading in RunQuiz writes from slot 0 upward.
		/// </summary>
		public tCity()
		{
			NullBasedArray = new string[225];
			for (int i = 0; i < 225; i++)
			{
				NullBasedArray[i] = "";
			}
		}
		
		/// <summary>
		/// Copies all 225 references, and since strings are immutable the copy shares no changeable
		/// state with the source.
		/// </summary>
		public tCity Clone()
		{
			tCity copy = new tCity();
			Array.Copy(NullBasedArray, copy.NullBasedArray, 225);
			return copy;
		}
		[IndexerName("index")]
		internal String this[int param]
		{
			get
			{
				return NullBasedArray[param];
			}
			set
			{
				NullBasedArray[param] = value;
			}
		}
		public IEnumerator GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		IEnumerator<String> IEnumerable<String>.GetEnumerator()
		{
			return ((IEnumerable<String>) NullBasedArray).GetEnumerator();
		}
		public static bool operator ==(tCity a, tCity b) {
			for (int i = 0; i < 225; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return false;
			}
			return true;
		}
		
		public static bool operator !=(tCity a, tCity b) {
			for (int i = 0; i < 225; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return true;
			}
			return false;
		}
		
		static tCity()
		{
		}
		
		
	}//class
	public sealed partial class tCountry : IEnumerable, IEnumerable<String>
	{
		public string[] NullBasedArray;
		
		void InitComplexTypes()
		{
		}
		
		/// <summary>
		/// Same layout as tCity; RunQuiz fills both at the same index, so country[k] pairs with
		/// city[k].
		/// </summary>
		public tCountry()
		{
			NullBasedArray = new string[225];
			for (int i = 0; i < 225; i++)
			{
				NullBasedArray[i] = "";
			}
		}
		
		public tCountry Clone()
		{
			tCountry copy = new tCountry();
			Array.Copy(NullBasedArray, copy.NullBasedArray, 225);
			return copy;
		}
		[IndexerName("index")]
		internal String this[int param]
		{
			get
			{
				return NullBasedArray[param];
			}
			set
			{
				NullBasedArray[param] = value;
			}
		}
		public IEnumerator GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		IEnumerator<String> IEnumerable<String>.GetEnumerator()
		{
			return ((IEnumerable<String>) NullBasedArray).GetEnumerator();
		}
		public static bool operator ==(tCountry a, tCountry b) {
			for (int i = 0; i < 225; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return false;
			}
			return true;
		}
		
		public static bool operator !=(tCountry a, tCountry b) {
			for (int i = 0; i < 225; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return true;
			}
			return false;
		}
		
		static tCountry()
		{
		}
		
		
	}//class
	public sealed partial class tResult : IEnumerable, IEnumerable<String>
	{
		public string[] NullBasedArray;
		
		void InitComplexTypes()
		{
		}
		
		/// <summary>
		/// Eleven slots, so every score from 0 to 10 has a line; slots not filled from result.txt
		/// stay "".
		/// </summary>
		public tResult()
		{
			NullBasedArray = new string[11];
			for (int i = 0; i < 11; i++)
			{
				NullBasedArray[i] = "";
			}
		}
		
		public tResult Clone()
		{
			tResult copy = new tResult();
			Array.Copy(NullBasedArray, copy.NullBasedArray, 11);
			return copy;
		}
		[IndexerName("index")]
		internal String this[int param]
		{
			get
			{
				return NullBasedArray[param];
			}
			set
			{
				NullBasedArray[param] = value;
			}
		}
		public IEnumerator GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		IEnumerator<String> IEnumerable<String>.GetEnumerator()
		{
			return ((IEnumerable<String>) NullBasedArray).GetEnumerator();
		}
		public static bool operator ==(tResult a, tResult b) {
			for (int i = 0; i < 11; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return false;
			}
			return true;
		}
		
		public static bool operator !=(tResult a, tResult b) {
			for (int i = 0; i < 11; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return true;
			}
			return false;
		}
		
		static tResult()
		{
		}
		
		
	}//class
	public sealed partial class tAnswer : IEnumerable, IEnumerable<String>
	{
		public string[] NullBasedArray;
		
		void InitComplexTypes()
		{
		}
		
		/// <summary>
		/// One slot per question; RunQuiz reads each answer straight into NullBasedArray[k].
		/// </summary>
		public tAnswer()
		{
			NullBasedArray = new string[10];
			for (int i = 0; i < 10; i++)
			{
				NullBasedArray[i] = "";
			}
		}
		
		public tAnswer Clone()
		{
			tAnswer copy = new tAnswer();
			Array.Copy(NullBasedArray, copy.NullBasedArray, 10);
			return copy;
		}
		[IndexerName("index")]
		internal String this[int param]
		{
			get
			{
				return NullBasedArray[param];
			}
			set
			{
				NullBasedArray[param] = value;
			}
		}
		public IEnumerator GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		IEnumerator<String> IEnumerable<String>.GetEnumerator()
		{
			return ((IEnumerable<String>) NullBasedArray).GetEnumerator();
		}
		public static bool operator ==(tAnswer a, tAnswer b) {
			for (int i = 0; i < 10; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return false;
			}
			return true;
		}
		
		public static bool operator !=(tAnswer a, tAnswer b) {
			for (int i = 0; i < 10; i++)
			{
				if (a.NullBasedArray[i] != b.NullBasedArray[i])
					return true;
			}
			return false;
		}
		
		static tAnswer()
		{
		}
		
		
	}//class
}//ns
