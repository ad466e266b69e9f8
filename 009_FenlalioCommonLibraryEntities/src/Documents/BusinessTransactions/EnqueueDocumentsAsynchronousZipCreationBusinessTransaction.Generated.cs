/*
 * Declares the abstract base for the transaction that enqueues asynchronous zip creation of
 * documents. It fixes the transaction name, holds the Input and Output contracts, and reports
 * credit usage, while the concrete subclass supplies ExecuteInternal.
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
    public abstract class EnqueueDocumentsAsynchronousZipCreationBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Documents.EnqueueDocumentsAsynchronousZipCreation"
        /// and passes false for isBillable; the other constructor lets a caller choose both.
        /// </summary>
        public EnqueueDocumentsAsynchronousZipCreationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.EnqueueDocumentsAsynchronousZipCreation", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public EnqueueDocumentsAsynchronousZipCreationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInput Input { get; set; }
        public EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gives the credit helper an event name built as Name plus "Event", and a detail of
        /// CreditInfoDetail, falling back to UniqueId when that is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name
                , string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
