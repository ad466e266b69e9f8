/*
 * Defines the result of a contract-document confidentiality query. It holds a list of document
 * summary contracts and a list of tags, and carries them on the common business-transaction output
 * base.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using System.Transactions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;
    using Tag = Fenlalio.CommonLibrary.Entities.Documents.Tag;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;



	public class GetContractDocumentsConfidentialityBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Each entry is a DocumentSimpleViewDataContract from the documents service contracts, not
		/// a full Document entity.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract> ContractDocuments { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<Tag> ListTags { get; set; }

	}
	
}
