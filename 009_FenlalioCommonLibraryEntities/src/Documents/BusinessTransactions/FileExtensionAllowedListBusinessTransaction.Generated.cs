/*
 * Declares the abstract base for the transaction that reads the allowed file extensions.
 * ExecuteInternal builds a fresh Output and fills it from FileExtensionAllowedList in the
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
    public abstract class FileExtensionAllowedListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Documents.FileExtensionAllowedList" and is not
        /// billable unless the other constructor is used.
        /// </summary>
        public FileExtensionAllowedListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.FileExtensionAllowedList", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FileExtensionAllowedListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FileExtensionAllowedListBusinessTransactionInput Input { get; set; }
        public FileExtensionAllowedListBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
	        Output = new FileExtensionAllowedListBusinessTransactionOuput();
	        {

                // GetAuditFields is passed through unchanged, null included. Input must be set, or
                // this line throws a NullReferenceException.
                Output.QueryResult = FileExtensionGenerated.Repository.FileExtensionAllowedList(Input.GetAuditFields);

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
