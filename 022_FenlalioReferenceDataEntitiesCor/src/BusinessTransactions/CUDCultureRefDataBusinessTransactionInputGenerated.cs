/*
 * Three optional batches for one save: entities to create, entities to update, and ids to delete.
 * Each batch is skipped when it is null or empty.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class  CUDCultureRefDataBusinessTransactionInputGenerated
	{
		#region Constructors

        public CUDCultureRefDataBusinessTransactionInputGenerated()
        {
       	}
        
        #endregion

        #region Properties

		public CustomList<CultureRefData> EntitiesToCreate { get; set; }
		public CustomList<CultureRefData> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }
        #endregion
	}
}
