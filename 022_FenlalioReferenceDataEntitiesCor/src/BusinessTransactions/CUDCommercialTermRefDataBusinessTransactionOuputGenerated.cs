/*
 * Holds the created and updated entities exactly as the caller supplied them. Either list stays
 * null when its input batch was null or empty, and deletes are not reported.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCommercialTermRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Constructors

        public CUDCommercialTermRefDataBusinessTransactionOuputGenerated()
        {
        }
        #endregion

        #region Properties

		public CustomList<CommercialTermRefData> CreatedEntities { get; set; }
		public CustomList<CommercialTermRefData> UpdatedEntities { get; set; }
		#endregion
	}
}
