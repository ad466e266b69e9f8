using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Auto Generated BT Input Specification for interface CUDMailMessage
    /// </summary>
    /// <remarks>
    /// Create Datetime 28/05/2021 16:29:46
    /// 
    /// User can change auto generated code on this file
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput" />
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionOuput" />
	/// </remarks>
	public class CUDMailMessageBusinessTransactionInputGenerated
    {            
		/// <summary>
		/// List of entities to be created
		/// </summary>
		/// <value>The CreatedEntities</value>
        public CustomList<MailMessage> EntitiesToCreate { get; set; }
				 
		/// <summary>
		/// List of entities to be updated
		/// </summary>
		/// <value>The UpdatedEntities</value>
        public CustomList<MailMessage> EntitiesToUpdate { get; set; }
		        
        /// <summary>
		/// List of entities to be deleted
		/// </summary>
		/// <value>The DeletedEntities</value>
        public CustomList<long> EntitiesToDelete { get; set; }
		
    }
}
