using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Auto Generated BT Input Specification for interface CUDOpportunitiesDigestItem
    /// </summary>
    /// <remarks>
    /// Create Datetime 28/05/2021 16:29:46
    /// 
    /// User can change auto generated code on this file
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionInput" />
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionOuput" />
	/// </remarks>
	public class CUDOpportunitiesDigestItemBusinessTransactionInputGenerated
    {            
		/// <summary>
		/// List of entities to be created
		/// </summary>
		/// <value>The CreatedEntities</value>
        public CustomList<OpportunitiesDigestItem> EntitiesToCreate { get; set; }
				 
		/// <summary>
		/// List of entities to be updated
		/// </summary>
		/// <value>The UpdatedEntities</value>
        public CustomList<OpportunitiesDigestItem> EntitiesToUpdate { get; set; }
		        
        /// <summary>
		/// List of entities to be deleted
		/// </summary>
		/// <value>The DeletedEntities</value>
        public CustomList<long> EntitiesToDelete { get; set; }
		
    }
}
