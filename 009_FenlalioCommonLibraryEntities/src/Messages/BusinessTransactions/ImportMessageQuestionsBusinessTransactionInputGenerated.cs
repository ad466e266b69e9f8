/*
 * Generated half of the import input class, bundling a Message entity with user, company and
 * language codes and a list of imported file ids as strings.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	using System;
	
	
	using Fenlalio.CommonLibrary.EntitiesBase;
	
	using Fenlalio.CommonLibrary.Entities;
	
	using Fenlalio.CommonLibrary.Collections;
	
	using Fenlalio.CommonLibrary.Common;
	
	public partial  class ImportMessageQuestionsBusinessTransactionInputGenerated 
    {
        public Message Message { get; set; }
    
        public String UserCode { get; set; }
    
        public String CompanyCode { get; set; }
    
        public String LanguageCode { get; set; }
    
        /// <summary>
        /// File ids are held as strings in a CustomList; like every property here, it is null until
        /// set.
        /// </summary>
        public CustomList<String> ImportedFileIds { get; set; }
    }
}
