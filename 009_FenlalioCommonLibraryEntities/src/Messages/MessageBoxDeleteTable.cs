/*
 * Wraps a sequence of Int64 values as a DeleteTable for message boxes, and all of its behaviour
 * comes from that base type.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using EnableAttribute = Microsoft.SqlServer.Server.SqlFacetAttribute;
using Fenlalio.CommonLibrary.Entities;
using System.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    ////MessageBox table input
    /// </summary>
    #region Delete table
    public class MessageBoxDeleteTable : DeleteTable
    {
        /// <summary>
        /// Hands the Int64 sequence to the DeleteTable constructor unchanged.
        /// </summary>
        public MessageBoxDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
    #endregion
}
