/*
 * Delete table for SMS messages, built from a sequence of long ids handed straight to DeleteTable.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{     
    public class SMSMessageDeleteTable : DeleteTable
    {
        public SMSMessageDeleteTable(IEnumerable<long> items) : base(items) {}        
    }
}
