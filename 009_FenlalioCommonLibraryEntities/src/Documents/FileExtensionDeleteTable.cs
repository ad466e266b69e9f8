/*
 * Wraps a sequence of 64-bit file extension ids as a DeleteTable by handing them to its base
 * constructor.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public class FileExtensionDeleteTable : DeleteTable
    {
        public FileExtensionDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
}
