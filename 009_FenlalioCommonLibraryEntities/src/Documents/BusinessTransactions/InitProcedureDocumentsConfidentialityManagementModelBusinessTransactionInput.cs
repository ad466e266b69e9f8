/*
 * Input for the procedure-documents confidentiality initialisation; it carries no values.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated

    
    /// <summary>
    /// Declares no members, so the transaction receives no parameters.
    /// </summary>
    public class InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInputGenerated
    {
		



    }

    #endregion

    public class InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInput : InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInputGenerated
    {
    
	
	
    }
}
