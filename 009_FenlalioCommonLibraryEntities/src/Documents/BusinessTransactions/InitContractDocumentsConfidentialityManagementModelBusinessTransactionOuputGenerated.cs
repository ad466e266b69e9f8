using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using System.Collections.Generic;

using Fenlalio.CommonLibrary.Entities;


using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using CustomList = Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Document>;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput, Generated Code
    /// </summary>
    public class InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// business logic contract output property administrative mode select user also
        /// </summary>
        public bool? AdministrativeModeSelectUserAlso { get; set; }

        /// <summary>
        /// business logic contract output property administrative mode selected company code
        /// </summary>
        public string AdministrativeModeSelectedCompanyCode { get; set; }

        /// <summary>
        /// business logic contract output property administrative mode submit action screen code
        /// </summary>
        public string AdministrativeModeSubmitActionScreenCode { get; set; }

        /// <summary>
        /// business logic contract output property administrative mode submit action name
        /// </summary>
        public string AdministrativeModeSubmitActionName { get; set; }

        /// <summary>
        /// business logic contract output property contract reference
        /// </summary>
        public string ContractReference { get; set; }

        /// <summary>
        /// business logic contract output property selected company name
        /// </summary>
        public string SelectedCompanyName { get; set; }

        /// <summary>
        /// business logic contract output property Contract Documents
        /// </summary>
        public CustomList<DocumentSimpleViewDataContract> ContractDocuments { get; set; }

        /// <summary>
        /// business logic contract output property Contract Documents's tags
        /// </summary>
        public CustomList<Tag> ContractDocumentsTags { get; set; }

        /// <summary>
        /// business logic contract output property Grid List Start Index
        /// </summary>
        public int? BiddersGridListStartIndex { get; set; }

        /// <summary>
        /// business logic contract output property Grid List EndIndex
        /// </summary>
        public int? BiddersGridListEndIndex { get; set; }

        /// <summary>
        /// business logic contract output property Grid List page number
        /// </summary>
        public int? BiddersGridListPageNumber { get; set; }

    }
}
