/*
 * Output of the time-zone lookup: QueryResult receives the repository's TimeZoneRefData list in
 * ExecuteInternal and stays null until then; the derived class only adds a parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetTimesZoneByIdListBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<TimeZoneRefData> QueryResult { get; set; }
    }

    public class GetTimesZoneByIdListBusinessTransactionOuput : GetTimesZoneByIdListBusinessTransactionOuputGenerated
    {
        public GetTimesZoneByIdListBusinessTransactionOuput()
        {
        }
    }
}
