/*
 * Reports the created and updated entities as the caller passed them. A list remains null when its
 * input batch was null or empty, and deleted ids are not included.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCultureRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Constructors

        public CUDCultureRefDataBusinessTransactionOuputGenerated()
        {
        }
        #endregion

        #region Properties

		public CustomList<CultureRefData> CreatedEntities { get; set; }
		public CustomList<CultureRefData> UpdatedEntities { get; set; }
		#endregion
	}
}
