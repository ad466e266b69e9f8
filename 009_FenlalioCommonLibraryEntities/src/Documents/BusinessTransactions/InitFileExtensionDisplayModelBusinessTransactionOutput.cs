/*
 * Output of the file-extension display initialisation, holding the one record to show.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    public class InitFileExtensionDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Stays null when the input id was null or 0. Otherwise it holds whatever GetById
        /// returned.
        /// </summary>
        public FileExtension FileExtensionToDisplay { get; set; } = null;
				
    }
    #endregion

    public class InitFileExtensionDisplayModelBusinessTransactionOuput : InitFileExtensionDisplayModelBusinessTransactionOuputGenerated
    {
    
	
	

    }
}
