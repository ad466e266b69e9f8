using System.Resources;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{    
    /// <summary>
    /// The Base BusinessTransaction for ExportMessageQuestions
    /// </summary>
    public abstract class ExportMessageQuestionsBusinessTransactionGenerated : BusinessTransaction 
    {    
        /// <summary>
        /// Runs under the fixed transaction name "CommonLibrary.Messages.ExportMessageQuestions"
        /// and is never billable; the credit event name below is built from this name.
        /// </summary>
        public ExportMessageQuestionsBusinessTransactionGenerated ( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo ) : base ( "CommonLibrary.Messages.ExportMessageQuestions", applicationInfo, sessionInfo, processInfo, false ) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass pick its own transaction name and billing flag; event info is still set
        /// the same way as in the default constructor.
        /// </summary>
        public ExportMessageQuestionsBusinessTransactionGenerated ( string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable ) : base ( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
        {
            SetEventInfo();
        }
      
        /// <summary>
        /// Gets or sets the Input to be used by the BusinessTransaction
        /// </summary>
        public ExportMessageQuestionsBusinessTransactionInput Input
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Output to be populated and returned by the BusinessTransaction
        /// </summary>
        public ExportMessageQuestionsBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Business Transaction Event Credit Management Implementation
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to this run's UniqueId when CreditInfoDetail is null,
            // empty or whitespace, so each run still carries a distinct detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail));
        }
    }
}
