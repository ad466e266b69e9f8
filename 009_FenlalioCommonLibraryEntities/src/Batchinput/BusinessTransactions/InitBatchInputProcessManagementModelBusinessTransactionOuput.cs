using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Output class for InitBatchInputProcessManagementModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
    /// <summary>
    /// MatchingResult property
    /// </summary>
    public CustomList<BatchInputProcessIndexedSearchQueryResultSet> MatchingResult { get; set; }

    /// <summary>
    /// SearchCriteria property
    /// </summary>
    public BatchInputProcessIndexedSearchQueryParameters SearchCriteria { get; set; }

    /// <summary>
    /// DisplayAdvancedParams property
    /// </summary>
    public bool? DisplayAdvancedParams { get; set; }

    /// <summary>
    /// SearchExecuted property
    /// </summary>
    public bool? SearchExecuted { get; set; }

    /// <summary>
    /// PageNumber property
    /// </summary>
    public int? PageNumber { get; set; }

    /// <summary>
    /// StartIndex property
    /// </summary>
    public int? StartIndex { get; set; }

    /// <summary>
    /// EndIndex property
    /// </summary>
    public int? EndIndex { get; set; }

    /// <summary>
    /// CurrentPagingStyle property
    /// </summary>
    public int? CurrentPagingStyle { get; set; }

    /// <summary>
    /// CustomSearchMode property
    /// </summary>
    public bool? CustomSearchMode { get; set; }

    /// <summary>
    /// SelectedFolder property.  This can be a folder form the FolderTable, a Saved Queuy Row or the LastModified folder
    /// </summary>
    public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; }

    /// <summary>
    /// ExtraFolders property
    /// </summary>
    public CustomList<Folder> ExtraFolders { get; set; }

    /// <summary>
    /// CustomQueryResult property
    /// </summary>
    public CustomList<QueryResultRow> CustomQueryResult { get; set; }

    /// <summary>
    /// CustomQueryColumns property
    /// </summary>
    public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }

}

/// <summary>
/// Output class for InitBatchInputProcessManagementModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessManagementModelBusinessTransactionOuput : InitBatchInputProcessManagementModelBusinessTransactionOuputGenerated
{
}
}
