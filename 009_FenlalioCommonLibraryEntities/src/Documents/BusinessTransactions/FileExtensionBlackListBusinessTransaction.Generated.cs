/*
 * Declares the abstract base for the transaction that reads the blacklisted file extensions.
 * ExecuteInternal builds a fresh Output and fills it from FileExtensionBlackList in the
 * file-extension repository, while CreditQueueManagement reports credit usage. Subclasses add only
 * constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Xml;
using System.Transactions; //System.Transactions
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class FileExtensionBlackListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Documents.FileExtensionBlackList" and is not billable
        /// unless the other constructor is used.
        /// </summary>
        public FileExtensionBlackListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.FileExtensionBlackList", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FileExtensionBlackListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FileExtensionBlackListBusinessTransactionInput Input { get; set; }
        public FileExtensionBlackListBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
	        Output = new FileExtensionBlackListBusinessTransactionOuput();
	        {

                // GetAuditFields is passed through unchanged, null included. Input must be set, or
                // this line throws a NullReferenceException.
                Output.QueryResult = FileExtensionGenerated.Repository.FileExtensionBlackList(Input.GetAuditFields);

			}
        }

        /// <summary>
        /// The event name is Name plus "Event"; the detail is CreditInfoDetail, or UniqueId when
        /// that is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name
                , string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
