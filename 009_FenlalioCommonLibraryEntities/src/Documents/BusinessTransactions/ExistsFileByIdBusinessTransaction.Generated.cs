/*
 * Declares the abstract base for a transaction that checks whether a file exists by its Id.
 * ExecuteInternal creates a fresh Output and fills QueryResult from the file repository, and
 * CreditQueueManagement reports credit usage. The concrete subclass calls this ExecuteInternal and
 * then adds its own step.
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
    public abstract class ExistsFileByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Documents.ExistsFileById" and marks the transaction
        /// as not billable.
        /// </summary>
        public ExistsFileByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.ExistsFileById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public ExistsFileByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ExistsFileByIdBusinessTransactionInput Input { get; set; }
        public ExistsFileByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
	        // A new Output is created on each run, so a repeated execution replaces the earlier
	        // result instead of adding to it.
	        Output = new ExistsFileByIdBusinessTransactionOuput();
	        {

                Output.QueryResult = FileGenerated.Repository.ExistsFileById(Input.Id);

			}
        }

        /// <summary>
        /// The event name is Name plus "Event"; the detail falls back to UniqueId when
        /// CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name
                , string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
