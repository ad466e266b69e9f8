using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Auto Generated BT Input Specification for interface CUDOpportunitiesDigest
    /// </summary>
    /// <remarks>
    /// Create Datetime 28/05/2021 16:29:46
    /// 
    /// User can change auto generated code on this file
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestBusinessTransactionInput" />
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestBusinessTransactionOuput" />
	/// </remarks>
	public class CUDOpportunitiesDigestBusinessTransactionInputGenerated
    {            
		/// <summary>
		/// List of entities to be created
		/// </summary>
		/// <value>The CreatedEntities</value>
        public CustomList<OpportunitiesDigest> EntitiesToCreate { get; set; }
				 
		/// <summary>
		/// List of entities to be updated
		/// </summary>
		/// <value>The UpdatedEntities</value>
        public CustomList<OpportunitiesDigest> EntitiesToUpdate { get; set; }
		        
        /// <summary>
		/// List of entities to be deleted
		/// </summary>
		/// <value>The DeletedEntities</value>
        public CustomList<long> EntitiesToDelete { get; set; }
		
    }
}
