/*
 * Empty subclass inheriting GetAuditFields; it is the type of the page configuration get-all
 * transaction's Input property.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationGetAllBusinessTransactionInput : PageConfigurationGetAllBusinessTransactionInputGenerated
    {
    }
}
