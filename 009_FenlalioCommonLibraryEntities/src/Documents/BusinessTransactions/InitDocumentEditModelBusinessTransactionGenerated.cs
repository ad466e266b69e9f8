using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("QueryBuilder", "1.0")]
    public abstract class InitDocumentEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default constructor. 
        /// Do NOT instantiate this class - use the CreateBusinessTransaction method of the BusinessTransaction class
        /// </summary>
        public InitDocumentEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.InitDocumentEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitDocumentEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties
        public InitDocumentEditModelBusinessTransactionInput Input { get; set; }
        public InitDocumentEditModelBusinessTransactionOuput Output { get; set; }
        #endregion

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
