/*
 * Request for the language display model. LanguageId must have a value, because ExecuteInternal
 * reads it through Value.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageDisplayModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used as the key for LanguageGenerated.Repository.GetById.
        /// </summary>
        public long? LanguageId { get; set; }

        public string ControllerInitActionName { get; set; }

    }

    public class InitLanguageDisplayModelBusinessTransactionInput : InitLanguageDisplayModelBusinessTransactionInputGenerated
    {
 

    }
}
