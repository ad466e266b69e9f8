/*
 * Selectors for GetDocument. A non-empty FileHashName wins over DocumentId, which wins over
 * FileId. Under a hash lookup, FileId chooses the master file (null) or the first signature (0).
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;


	
	public class GetDocumentBusinessTransactionInputGenerated
	{
		public long? DocumentId { get; set; }
		public long? FileId { get; set; }
		public string FileHashName { get; set; }

	}
	
}
