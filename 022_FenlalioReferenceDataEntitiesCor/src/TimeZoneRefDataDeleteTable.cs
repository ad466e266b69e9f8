/*
 * Wraps a sequence of Int64 keys in a DeleteTable typed for time-zone records; the constructor
 * passes the items to the base unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace Fenlalio.ReferenceData.Entities.Core
{
	[Serializable]
	public class TimeZoneRefDataDeleteTable : DeleteTable
	{
	    public TimeZoneRefDataDeleteTable(IEnumerable<Int64> items)
			: base(items)
	    { 
	    }
	}
}
