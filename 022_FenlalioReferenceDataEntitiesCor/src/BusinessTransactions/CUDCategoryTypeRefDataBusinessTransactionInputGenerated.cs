/*
 * Three optional batches for a single save: entities to create, entities to update, and ids to
 * delete. A null or empty batch is simply skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class  CUDCategoryTypeRefDataBusinessTransactionInputGenerated
	{
		#region Constructors

        public CUDCategoryTypeRefDataBusinessTransactionInputGenerated()
        {
       	}
        
        #endregion

        #region Properties

		public CustomList<CategoryTypeRefData> EntitiesToCreate { get; set; }
		public CustomList<CategoryTypeRefData> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }
        #endregion
	}
}
