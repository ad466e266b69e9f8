/*
 * Wraps a sequence of long ids in the shared DeleteTable base, giving language reference data its
 * own delete table type.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class LanguageRefDataDeleteTable : DeleteTable
    {
        #region Constructors

        public LanguageRefDataDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }

        #endregion
    }
}
