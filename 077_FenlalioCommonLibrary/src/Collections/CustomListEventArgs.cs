/*
 * Event data pairing a generic item with an integer index; both are freely settable.
 */
using System;

namespace Fenlalio.CommonLibrary.Collections
{
	public class CustomListEventArgs<T> : System.EventArgs
	{
		public T Item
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
