/*
 * Holds the search criteria for the buyer receipt search transaction, which passes QueryParameters
 * unchanged to the repository search; the concrete Input class adds nothing to it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// BuyerReceiptSearchBusinessTransactionInput Generated Class
	/// </summary>
	public class BuyerReceiptSearchBusinessTransactionInputGenerated 
	{
		public BuyerReceiptSearchQueryParameters QueryParameters { get; set; }
	}

	/// <summary>
	/// BuyerReceiptSearchBusinessTransactionInput Class
	/// </summary>
	public class BuyerReceiptSearchBusinessTransactionInput : BuyerReceiptSearchBusinessTransactionInputGenerated
	{
	}
}
