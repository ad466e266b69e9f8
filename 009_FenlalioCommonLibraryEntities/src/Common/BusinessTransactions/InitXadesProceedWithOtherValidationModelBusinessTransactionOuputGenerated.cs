using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the output of business transaction InitXadesProceedWithOtherValidationModel.
    /// </summary>
    public class InitXadesProceedWithOtherValidationModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// CallerModelKey
        /// </summary>
        /// <value>
        /// Mandatory input string.
        /// Example value "Caller model key"
        /// </value>
        public string CallerModelKey
        {
            // Never filled by this transaction's execution, so it is null unless the caller sets
            // it.
            get;
            set;
        }
        /// <summary>
        /// FromDocumentEdit
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? FromDocumentEdit
        {
            // Nullable, and left unset by execution.
            get;
            set;
        }
    }
}
