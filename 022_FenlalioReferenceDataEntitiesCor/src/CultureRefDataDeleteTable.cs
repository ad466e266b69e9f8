/*
 * Delete table for culture reference data, built from a sequence of long ids that are handed
 * unchanged to the DeleteTable base.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CultureRefDataDeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable
    {
		public CultureRefDataDeleteTable(IEnumerable<long> items)
            : base(items)
		{ }			
    }

}
