/*
 * Carries the ids of horizontal languages to activate.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageActivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Serialized with one id element per entry; leaving it null makes the activation do
        /// nothing.
        /// </summary>
        [XmlArrayItem("id")]
        public EntityIdListDataRecord HorizontalLanguagesToActivate { get; set; } // EntityIdListDataRecord
    }

    public class HorizontalLanguageActivateBusinessTransactionInput : HorizontalLanguageActivateBusinessTransactionInputGenerated
    {
    }
}
