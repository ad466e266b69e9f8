/*
 * Holds what the language transaction reports after Save: the submitted create and update lists.
 * Each stays null when its input list was null or empty, and removed ids are not echoed.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDLanguageRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<LanguageRefData> CreatedEntities { get; set; }

        public CustomList<LanguageRefData> UpdatedEntities { get; set; }

    }

    public class CUDLanguageRefDataBusinessTransactionOuput : CUDLanguageRefDataBusinessTransactionOuputGenerated
    {
    }
}
