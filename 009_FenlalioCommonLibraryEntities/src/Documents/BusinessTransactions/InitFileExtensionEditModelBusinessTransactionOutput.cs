/*
 * Output of the file-extension edit initialisation, carrying the record to edit.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    public class InitFileExtensionEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Null when the input id was null or 0; otherwise the result of GetById.
        /// </summary>
        public FileExtension FileExtensionToEdit { get; set; } = null;
				
    }
    #endregion

    public class InitFileExtensionEditModelBusinessTransactionOuput : InitFileExtensionEditModelBusinessTransactionOuputGenerated
    {
    
	
	

    }
}
