/*
 * Carries the ids whose vertical codes are looked up; the repository receives IdList as it is.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetVerticalCodesByLanguageIdsBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Each id is written as an id element when this input is XML-serialized.
        /// </summary>
        [XmlArrayItem("id")]
        public EntityIdListDataRecord IdList { get; set; } // EntityIdListDataRecord
    }

    public class GetVerticalCodesByLanguageIdsBusinessTransactionInput : GetVerticalCodesByLanguageIdsBusinessTransactionInputGenerated
    {
    }
}
