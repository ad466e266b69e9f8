/*
 * Returns the created and updated entities supplied by the caller. Each list stays null when its
 * batch was null or empty, and no list of deleted ids is returned.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryTypeRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Constructors

        public CUDCategoryTypeRefDataBusinessTransactionOuputGenerated()
        {
        }
        #endregion

        #region Properties

		public CustomList<CategoryTypeRefData> CreatedEntities { get; set; }
		public CustomList<CategoryTypeRefData> UpdatedEntities { get; set; }
		#endregion
	}
}
