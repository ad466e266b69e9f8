/*
 * Carries the single record from the lookup in QueryResult. The property stays null until the
 * repository call returns, and then holds whatever GetById gave back.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CommercialTermRefDataGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Constructors

        public CommercialTermRefDataGetByIdBusinessTransactionOuputGenerated()
        {
        }
        #endregion

        #region Properties

		public CommercialTermRefData QueryResult { get; set; }
		#endregion
	}
}
