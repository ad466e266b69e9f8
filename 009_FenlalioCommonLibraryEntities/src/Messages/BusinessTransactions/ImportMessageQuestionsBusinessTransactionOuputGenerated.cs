/*
 * Generated half of the import output class, adding an error text, a success flag and the Message
 * to BusinessTransactionOutput.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	using System;
	
	
	using Fenlalio.CommonLibrary.EntitiesBase;
	
	using Fenlalio.CommonLibrary.Entities;
	
	using Fenlalio.CommonLibrary.Collections;
	
	using Fenlalio.CommonLibrary.Common;
	
	using Fenlalio.CommonLibrary.BusinessTransactions;
	
	public partial class ImportMessageQuestionsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public String ErrorMessage { get; set; }
    
        /// <summary>
        /// Defaults to false, so an output whose flag is never set reads as unsuccessful.
        /// </summary>
        public Boolean FinishedSuccessfully { get; set; }
    
        public Message Message { get; set; }
    }
}
