/*
 * Empty extension point over the generated output; ExecuteInternal makes a fresh instance on each
 * run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataCultureByIdListBusinessTransactionOuput : ActiveReferenceDataCultureByIdListBusinessTransactionOuputGenerated
    {
    }
}
