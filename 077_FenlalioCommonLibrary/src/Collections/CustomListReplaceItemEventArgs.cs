/*
 * Event data holding a replacing item, a replaced item and an index, all freely settable.
 */
using System;

namespace Fenlalio.CommonLibrary.Collections
{
	public class CustomListReplaceItemEventArgs<T> : System.EventArgs
	{
		public T ReplacingItem
		{
			get;
			set;
		}
		public T ReplacedItem
		{
			get;
			set;
		}
		public int Index
		{
			get;
			set;
		}
	}
}
