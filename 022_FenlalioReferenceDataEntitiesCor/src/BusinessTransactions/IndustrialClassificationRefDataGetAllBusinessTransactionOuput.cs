/*
 * Output of the full industrial-classification load: QueryResult holds every
 * IndustrialClassificationRefData record returned by GetAll and is null until ExecuteInternal
 * runs; the derived class only adds a parameterless constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class IndustrialClassificationRefDataGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<IndustrialClassificationRefData> QueryResult { get; set; }
    }

    public class IndustrialClassificationRefDataGetAllBusinessTransactionOuput : IndustrialClassificationRefDataGetAllBusinessTransactionOuputGenerated
    {
        public IndustrialClassificationRefDataGetAllBusinessTransactionOuput()
        {
        }
    }
}
