/*
 * Wraps a sequence of JobReport ids for deletion, passed unchanged to the DeleteTable base.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
	public class JobReportDeleteTable : DeleteTable
	{
		public JobReportDeleteTable(IEnumerable<long> items)
			: base(items)
		{
		}
	}
}
