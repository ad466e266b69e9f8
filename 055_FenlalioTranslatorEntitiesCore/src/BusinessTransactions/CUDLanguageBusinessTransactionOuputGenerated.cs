/*
 * Result of the Language batch: the created entities echoed from the input, and an updated list
 * that the concrete transaction replaces with one empty Language.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
 

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDLanguageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<Language > CreatedEntities { get; set; }

        public CustomList<Language > UpdatedEntities { get; set; }
    }
}
