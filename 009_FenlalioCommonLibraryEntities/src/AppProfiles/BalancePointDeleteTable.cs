/*
 * Gives balance points a DeleteTable subclass whose constructor passes the sequence of long values
 * straight to the base.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class BalancePointDeleteTable : DeleteTable
    {
        public BalancePointDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
