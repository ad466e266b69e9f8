/*
 * Carries the ids of horizontal languages to deactivate.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageDeactivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Each entry serializes as an id element; a null list turns the deactivation into a no-op.
        /// </summary>
        [XmlArrayItem("id")]
        public EntityIdListDataRecord HorizontalLanguagesToDeactivate { get; set; } // EntityIdListDataRecord
    }

    public class HorizontalLanguageDeactivateBusinessTransactionInput : HorizontalLanguageDeactivateBusinessTransactionInputGenerated
    {
    }
}
