/*
 * Holds the result of the buyer receipt search. A new instance is created on each run of the
 * transaction, and the concrete Ouput class adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// BuyerReceiptSearchBusinessTransactionOuputGenerated Generated Class
	/// </summary>
	public class BuyerReceiptSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
       
        /// <summary>
        /// Set to exactly what the repository search returns; the transaction does not copy, filter
        /// or null-check it.
        /// </summary>
        public CustomList<BuyerReceiptSearchQueryResultSet> QueryResult { get; set; }
    }

	/// <summary>
	/// BuyerReceiptSearchBusinessTransactionOuput Class
	/// </summary>
	public class BuyerReceiptSearchBusinessTransactionOuput : BuyerReceiptSearchBusinessTransactionOuputGenerated
	{
	
    }
}
