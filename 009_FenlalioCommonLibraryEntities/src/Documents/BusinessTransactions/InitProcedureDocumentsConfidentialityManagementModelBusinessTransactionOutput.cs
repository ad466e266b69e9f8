/*
 * Output of the procedure-documents confidentiality initialisation: administrative-mode settings,
 * the procedure's documents and tags, and bidders-grid paging. The transaction shown assigns none
 * of these properties.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    /// <summary>
    /// Derives from BusinessTransactionOutput and adds the confidentiality screen state.
    /// </summary>
    public class InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Every property starts null, so "not set" stays distinct from false, 0 or an empty
        /// string.
        /// </summary>
        public bool? AdministrativeModeSelectUserAlso { get; set; } = null;
        public string AdministrativeModeSelectedCompanyCode { get; set; } = null;
        public string AdministrativeModeSubmitActionScreenCode { get; set; } = null;
        public string AdministrativeModeSubmitActionName { get; set; } = null;
        /// <summary>
        /// Documents are held as service data contracts rather than entities.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract> ProcedureDocuments { get; set; } = null;
        public string ProcedureReference { get; set; } = null;
        public string SelectedCompanyName { get; set; } = null;
        public CustomList<Tag> ProcedureDocumentsTags { get; set; } = null;
        /// <summary>
        /// The bidders-grid paging values start null until something sets them.
        /// </summary>
        public int? BiddersGridListStartIndex { get; set; } = null;
        public int? BiddersGridListEndIndex { get; set; } = null;
        public int? BiddersGridListPageNumber { get; set; } = null;
				
    }
    #endregion

    public class InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuput : InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuputGenerated
    {
    
	
	

    }
}
