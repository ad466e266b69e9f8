/*
 * Result fields filled by GetDocument: file name, content type, hashes, document name and
 * description, signature validation state, and the archive URI parameter string.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;


	
	public class GetDocumentBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public string FileURIParameters { get; set; }
		public string ContentType { get; set; }
		public string FileName { get; set; }
		public bool IsMaster { get; set; }
		public string DocumentDescription { get; set; }
		public string DocumentName { get; set; }
		public string MasterFileHash { get; set; }
		public string MasterFileHashSha1 { get; set; }
		/// <summary>
		/// IsValid, ValidationError and LastValidation are set only on the signature path;
		/// elsewhere they keep their default values.
		/// </summary>
		public bool IsValid { get; set; }
		public string ValidationError { get; set; }
		public DateTime LastValidation { get; set; }
		public string FileId { get; set; }

	}
	
}
