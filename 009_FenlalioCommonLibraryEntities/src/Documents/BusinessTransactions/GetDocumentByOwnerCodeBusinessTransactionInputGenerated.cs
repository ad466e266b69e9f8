/*
 * Owner filter for the document query: owner code and owner type strings, plus an optional
 * audit-fields flag forwarded as given.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;


	
	public class GetDocumentByOwnerCodeBusinessTransactionInputGenerated
	{
		public string OwnerCode { get; set; }
		public string OwnerType { get; set; }
		public bool? GetAuditFields { get; set; }

	}
	
}
