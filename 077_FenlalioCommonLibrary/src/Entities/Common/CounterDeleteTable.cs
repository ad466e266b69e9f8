using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;

// Database Name: CommonLibrary

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    ///  Delete parameter for a list of Counter objects
    /// </summary>
    public class CounterDeleteTable : DeleteTable
    {
        /// <summary>
        /// The base DeleteTable streams these entity ids as a single BigInt Id column.
        /// </summary>
        public CounterDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
