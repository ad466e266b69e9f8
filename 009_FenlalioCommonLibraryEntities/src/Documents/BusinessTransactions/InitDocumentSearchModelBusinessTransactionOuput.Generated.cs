/*
 * Result of the document search transaction. Its ExecuteInternal sets only MatchingResults, from
 * the repository search; SearchCriteria, DisplayAdvancedParams, SelectedIds and both process codes
 * are left unset there.
 */
using System.Data.SqlClient;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;



using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public partial class InitDocumentSearchModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

/// <summary>
/// Holds exactly what the repository search returned for the company-scoped parameters.
/// </summary>
public CustomList<DocumentSearchQueryResultSet> MatchingResults { get; set; }

public DocumentSearchQueryParameters SearchCriteria { get; set; }

public bool? DisplayAdvancedParams { get; set; }

public CustomList<long> SelectedIds { get; set; }

public string ProcessCodeBuyer { get; set; }

public string ProcessCodeSupplier { get; set; }

    }

    public partial class InitDocumentSearchModelBusinessTransactionOuput:
        InitDocumentSearchModelBusinessTransactionOuputGenerated
    { 
    
    }
}
