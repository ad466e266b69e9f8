/*
 * Holds the two request values, company code and procurement contract reference, as plain settable
 * strings with no validation, so either may be null.
 */
using Fenlalio.CommonLibrary.Collections;
using System.Transactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public class GetContractDocumentsConfidentialityBusinessTransactionInputGenerated
	{
		public string CompanyCode { get; set; }
		public string ProcurementContractReference { get; set; }
	}
}
