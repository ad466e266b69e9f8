/*
 * Carries the three optional batches of one save: entities to create, entities to update, and ids
 * of records to remove. A null or empty batch is ignored during execution.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class  CUDCommercialTermRefDataBusinessTransactionInputGenerated
	{
		#region Constructors

        public CUDCommercialTermRefDataBusinessTransactionInputGenerated()
        {
       	}
        
        #endregion

        #region Properties

		public CustomList<CommercialTermRefData> EntitiesToCreate { get; set; }
		public CustomList<CommercialTermRefData> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }
        #endregion
	}
}
