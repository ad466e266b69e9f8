/*
 * Base for the transaction that loads all StringValuePair records. It uses the name
 * CommonLibrary.Common.StringValuePairGetAll and is non-billable, unless the five-argument
 * constructor overrides both. Its ExecuteInternal reads Input.GetAuditFields and stores the
 * repository's list in Output.QueryResult. The subclass adds only constructors, so the logic here
 * is what runs.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetAll Class
    /// </summary>
    public abstract class StringValuePairGetAllBusinessTransactionGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {

        /// <summary>
        /// Public Assign Constructor
        /// </summary>
        public StringValuePairGetAllBusinessTransactionGenerated(
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.StringValuePairGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
           // This runs once BusinessTransaction has stored the fixed name, the three infos and the
           // false billing flag.
           SetEventInfo();
        }

        /// <summary>
        /// Public Constructor providing override for isBillable
        /// </summary>
        public StringValuePairGetAllBusinessTransactionGenerated(
            string btName,
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
           // This is the same step on the custom-name path; subclass constructors call
           // SetEventInfo again after this.
           SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public StringValuePairGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// OutPut
        /// </summary>
        public StringValuePairGetAllBusinessTransactionOuput Output { get; set; }

         /// <summary>
        /// ExecuteInternal method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Each run builds a fresh output, so a list from an earlier run is not kept.
            Output = new
                StringValuePairGetAllBusinessTransactionOuput();

                // GetAuditFields is a nullable bool and is passed through unchanged, so an unset
                // value reaches GetAll as null. No constructor sets Input, so it must be assigned
                // before execution or this throws.
                Output.QueryResult = StringValuePairGenerated.Repository.GetAll(
                    Input.GetAuditFields
                );
        }
    }
}
