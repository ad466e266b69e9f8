/*
 * Caller-supplied data for the document search transaction. Its ExecuteInternal reads only
 * InitalSearchParameters and overwrites that object's Code with the login company code before
 * searching.
 */
using System.Data.SqlClient;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;






namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public partial class InitDocumentSearchModelBusinessTransactionInputGenerated
    {

public DocumentSearchQueryParameters InitalSearchParameters { get; set; }

public string ProcessCodeBuyer { get; set; }

public string ProcessCodeSupplier { get; set; }

public string ControllerInitActionName { get; set; }

    }

    public partial class InitDocumentSearchModelBusinessTransactionInput:
        InitDocumentSearchModelBusinessTransactionInputGenerated
    { 
    
    }
}
