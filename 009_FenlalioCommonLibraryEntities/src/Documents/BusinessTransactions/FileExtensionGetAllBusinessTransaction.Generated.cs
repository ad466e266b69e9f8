/*
 * Declares the abstract base for the transaction that reads every file extension. ExecuteInternal
 * builds a fresh Output and fills it from GetAll in the file-extension repository, while
 * CreditQueueManagement reports credit usage. Subclasses add only constructors.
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
    public abstract class FileExtensionGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Documents.FileExtensionGetAll" and is not billable
        /// unless the other constructor is used.
        /// </summary>
        public FileExtensionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.FileExtensionGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FileExtensionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FileExtensionGetAllBusinessTransactionInput Input { get; set; }
        public FileExtensionGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
	        Output = new FileExtensionGetAllBusinessTransactionOuput();
	        {

                // GetAuditFields is passed through unchanged, null included. Input must be set, or
                // this line throws a NullReferenceException.
                Output.QueryResult = FileExtensionGenerated.Repository.GetAll(Input.GetAuditFields);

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
