using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionOuput</param>
    /// </summary>
    public class InitHorizontalLanguageEditModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// When null, the edit transaction skips every lookup and returns an empty Output.
        /// </summary>
        public long? HorizontalLanguageId { get; set; }
        /// <summary>
        /// Not read by the edit transaction shown here.
        /// </summary>
        public string ControllerInitActionName { get; set; }
    }
}
