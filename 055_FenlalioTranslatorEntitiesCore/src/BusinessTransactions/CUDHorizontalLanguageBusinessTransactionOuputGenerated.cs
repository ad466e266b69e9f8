/*
 * Result of the HorizontalLanguage batch: the created and updated entities taken from the input.
 * Each list stays null when its input list was null or empty.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
 

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDHorizontalLanguageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<HorizontalLanguage > CreatedEntities { get; set; }

        public CustomList<HorizontalLanguage > UpdatedEntities { get; set; }
    }
}
