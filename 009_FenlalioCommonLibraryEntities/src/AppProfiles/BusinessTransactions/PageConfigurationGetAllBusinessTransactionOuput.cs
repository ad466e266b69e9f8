/*
 * Empty subclass inheriting QueryResult; the page configuration get-all transaction creates it for
 * Output.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationGetAllBusinessTransactionOuput : PageConfigurationGetAllBusinessTransactionOuputGenerated
    {
    }
}
