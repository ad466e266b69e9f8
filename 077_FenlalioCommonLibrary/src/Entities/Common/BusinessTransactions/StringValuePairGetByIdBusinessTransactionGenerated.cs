/*
 * Base for the transaction that loads one StringValuePair record by its id. It uses the name
 * CommonLibrary.Common.StringValuePairGetById and is non-billable unless the five-argument
 * constructor overrides both. Its ExecuteInternal passes Input.Id and Input.GetAuditFields to the
 * repository and stores the single record in Output.QueryResult. The subclass only adds
 * constructors, so this method is the one that executes.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetById Class
    /// </summary>
    public abstract class StringValuePairGetByIdBusinessTransactionGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {

        /// <summary>
        /// Public Assign Constructor
        /// </summary>
        public StringValuePairGetByIdBusinessTransactionGenerated(
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.StringValuePairGetById", applicationInfo, sessionInfo, processInfo, false)
        {
           // This runs after BusinessTransaction has received the fixed name, the infos and the
           // false billing flag.
           SetEventInfo();
        }

        /// <summary>
        /// Public Constructor providing override for isBillable
        /// </summary>
        public StringValuePairGetByIdBusinessTransactionGenerated(
            string btName,
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
           // This is the same step for the caller-named path; subclass constructors call
           // SetEventInfo again after this body.
           SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public StringValuePairGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// OutPut
        /// </summary>
        public StringValuePairGetByIdBusinessTransactionOuput Output { get; set; }

         /// <summary>
        /// ExecuteInternal method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output replaces any earlier one on each run. If GetById throws, Output holds a
            // null QueryResult.
            Output = new
                StringValuePairGetByIdBusinessTransactionOuput();

                // Id is a long that stays 0 if the caller never sets it, and GetAuditFields passes
                // through as a nullable bool. Input must be assigned before execution, because no
                // constructor creates it.
                Output.QueryResult = StringValuePairGenerated.Repository.GetById(
                    Input.Id,
                    Input.GetAuditFields
                );
        }
    }
}
