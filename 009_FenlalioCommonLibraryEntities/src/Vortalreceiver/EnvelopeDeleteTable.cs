/*
 * Passes a sequence of Int64 envelope ids to the DeleteTable base constructor, and adds no
 * behaviour of its own beyond fixing the element type.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class EnvelopeDeleteTable : DeleteTable
    {
        public EnvelopeDeleteTable(IEnumerable<Int64> items)
            : base(items)
        {
        }
    }
}
