/*
 * Defines the request and response for searching point activity details. The input wraps a single
 * query-parameters object, whose type comes from the repositories namespace. The output holds a
 * list of search result-set rows rather than entity objects.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    // CommonLibrary - BusinessTransaction - Generated - Start
    #region Classes

    public class PointActivityDetailSearchBusinessTransactionInput : PointActivityDetailSearchBusinessTransactionInputGenerated
    {
        public PointActivityDetailSearchBusinessTransactionInput()
        { }
    }

    public class PointActivityDetailSearchBusinessTransactionOuput : PointActivityDetailSearchBusinessTransactionOuputGenerated
    {
        public PointActivityDetailSearchBusinessTransactionOuput()
        { }
    }

    public class PointActivityDetailSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed whole to the repository search, so any filtering rules live in that parameters
        /// type and the search method, not in this transaction.
        /// </summary>
        public PointActivityDetailSearchQueryParameters QueryParameters { get; set; }
    }

    public class PointActivityDetailSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<PointActivityDetailSearchQueryResultSet> QueryResult { get; set; }
    }
    #endregion Classes
    // CommonLibrary - BusinessTransaction - Generated - Stop

}
