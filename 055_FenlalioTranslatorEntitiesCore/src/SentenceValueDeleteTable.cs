/*
 * Typed delete table for SentenceValue ids; the constructor hands the ids to DeleteTable and adds
 * nothing else.
 */
using System.Collections;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.Translator.Entities.Core
{
    public class SentenceValueDeleteTable: DeleteTable
    {
        public SentenceValueDeleteTable(IEnumerable<long> items): base(items)
        {
        }
    }
}
