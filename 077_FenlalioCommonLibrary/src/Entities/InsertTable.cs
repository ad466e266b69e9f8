/*
 * A plain list of entities to insert; subclasses such as CounterInsertTable add the SqlDataRecord
 * enumeration that maps each entity to columns.
 */
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;
// Database Name: CommonLibrary

namespace Fenlalio.CommonLibrary.Entities
{
    public class InsertTable<T> : List<T> where T : BaseEntity
    {
        public InsertTable() : base() { }
        public InsertTable(IEnumerable<T> list)
            : base(list)
        {
        }
    }
}
