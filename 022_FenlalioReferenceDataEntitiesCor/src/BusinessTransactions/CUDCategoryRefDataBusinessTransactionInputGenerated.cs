/*
 * Holds three optional batches for one save: entities to create, entities to update, and ids of
 * records to delete. Any batch may be null or empty and is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class  CUDCategoryRefDataBusinessTransactionInputGenerated
	{
		#region Constructors

        public CUDCategoryRefDataBusinessTransactionInputGenerated()
        {
       	}
        
        #endregion

        #region Properties

		public CustomList<CategoryRefData> EntitiesToCreate { get; set; }
		public CustomList<CategoryRefData> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }
        #endregion
	}
}
