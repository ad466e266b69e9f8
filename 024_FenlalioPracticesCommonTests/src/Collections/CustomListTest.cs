/*
 * Builds fresh int and string collections before each test and releases them afterwards.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Practices.Common.Tests.Collections
{
	[TestFixture]
	public class CustomListTest
	{
		private CustomList<int> _customList;
		private List<int> _list;
		private LinkedList<int> _linkedListAddFirst;
		private LinkedList<int> _linkedListAddLast;
		private int[] _array;

		private CustomList<string> _customListStr;
		private List<string> _listStr;
		private LinkedList<string> _linkedListAddFirstStr;
		private LinkedList<string> _linkedListAddLastStr;
		private string[] _arrayStr;

		[SetUp]
		public void SetUp()
		{
			_customList = new CustomList<int>();
			_list = new List<int>();
			_linkedListAddFirst = new LinkedList<int>();
			_linkedListAddLast = new LinkedList<int>();
			// 99,999,999 ints take about 400 MB at 4 bytes each. The string array holds as many
			// references, about 800 MB in a 64-bit process. Both are allocated again before every
			// test.
			_array = new int[99999999];

			_customListStr = new CustomList<string>();
			_listStr = new List<string>();
			_linkedListAddFirstStr = new LinkedList<string>();
			_linkedListAddLastStr = new LinkedList<string>();
			_arrayStr = new string[99999999];
		}

		[TearDown]
		public void TearDown()
		{
			_customList = null;
			_list = null;
			_linkedListAddFirst = null;
			_linkedListAddLast = null;
			_array = null;

			_customListStr = null;
			_listStr = null;
			_linkedListAddFirstStr = null;
			_linkedListAddLastStr = null;
			_arrayStr = null;

			// The fields are nulled first so the arrays become unreachable, letting GC.Collect
			// reclaim them before the next SetUp allocates again.
			GC.Collect();
		}
		
	}
}
