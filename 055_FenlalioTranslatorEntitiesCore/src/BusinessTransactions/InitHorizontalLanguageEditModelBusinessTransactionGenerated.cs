using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionOuput</param>
    /// </summary>
    public abstract class InitHorizontalLanguageEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor of the business transaction
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitHorizontalLanguageEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.InitHorizontalLanguageEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "Translator.Core.InitHorizontalLanguageEditModel" and isBillable
            // false are passed to the base class. Derived constructors call SetEventInfo again
            // after this one runs.
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public InitHorizontalLanguageEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution, since ExecuteInternal reads HorizontalLanguageId from it.
        /// </summary>
        public InitHorizontalLanguageEditModelBusinessTransactionInput Input { get; set; }
        public InitHorizontalLanguageEditModelBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The transaction name plus "Event" is the event name. When CreditInfoDetail is null
            // or whitespace, UniqueId is sent as the detail, so the detail is never blank.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
