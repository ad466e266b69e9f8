/*
 * Holds a sequence of Int64 ids by passing them unchanged to the base DeleteTable, and adds no
 * behaviour of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	public class InboxItemErrorDeleteTable : DeleteTable
	{
		public InboxItemErrorDeleteTable(IEnumerable<Int64> items) : base(items)
		{
		}
	}
}
