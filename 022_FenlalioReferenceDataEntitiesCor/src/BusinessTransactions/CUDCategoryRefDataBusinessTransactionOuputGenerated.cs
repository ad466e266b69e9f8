/*
 * Echoes the created and updated entities the caller passed in. A list stays null when its input
 * batch was null or empty, and deletes are not echoed.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Constructors

        public CUDCategoryRefDataBusinessTransactionOuputGenerated()
        {
        }
        #endregion

        #region Properties

		public CustomList<CategoryRefData> CreatedEntities { get; set; }
		public CustomList<CategoryRefData> UpdatedEntities { get; set; }
		#endregion
	}
}
