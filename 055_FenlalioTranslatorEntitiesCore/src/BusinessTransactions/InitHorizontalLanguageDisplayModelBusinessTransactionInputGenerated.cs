using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageDisplayModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageDisplayModelBusinessTransactionOuput</param>
    /// </summary>
    public class InitHorizontalLanguageDisplayModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, but the display transaction casts it without a check, so a missing value ends
        /// in an exception there.
        /// </summary>
        public long? HorizontalLanguageId { get; set; }
        /// <summary>
        /// Not read by the display transaction shown here.
        /// </summary>
        public string ControllerInitActionName { get; set; }
    }
}
