/*
 * Passes a sequence of Int64 ids unchanged to the DeleteTable base constructor and adds no members
 * of its own.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    public class NIEIndexDataDeleteTable : DeleteTable
    {
        public NIEIndexDataDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
}
