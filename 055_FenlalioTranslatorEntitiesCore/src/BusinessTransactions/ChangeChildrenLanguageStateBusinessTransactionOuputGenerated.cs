/*
 * Result of the child state change; Success is set true only after the save returns.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
 

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class ChangeChildrenLanguageStateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Success { get; set; }
    }
}
