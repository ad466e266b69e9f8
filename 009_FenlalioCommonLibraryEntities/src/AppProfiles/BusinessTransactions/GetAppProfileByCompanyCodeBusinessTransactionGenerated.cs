/*
 * Fetches company platform application profiles for one company code through a single repository
 * call. A caller sets Input, then the base transaction runs ExecuteInternal. That method creates a
 * new Output and stores the repository's list in its QueryResult, so Output is null before the
 * first run and is replaced on every later run. CreditQueueManagement then records a credit event
 * built from the transaction's Name and identity.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetAppProfileByCompanyCode

    public abstract class GetAppProfileByCompanyCodeBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Fixes the transaction name and passes false in the billing position, so instances built
        /// this way are not billable.
        /// </summary>
        public GetAppProfileByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetAppProfileByCompanyCode", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetAppProfileByCompanyCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetAppProfileByCompanyCodeBusinessTransactionInput Input { get; set; }

        public GetAppProfileByCompanyCodeBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetAppProfileByCompanyCodeBusinessTransactionOuput();
            // Input must be assigned before execution, or this line throws NullReferenceException.
            // Both values reach the repository unchanged, including a null GetAuditFields.
            Output.QueryResult = CompanyPlatformApplicationProfileGenerated.Repository.GetAppProfileByCompanyCode(
					Input.CompanyCode,
					Input.GetAuditFields);

		}
        protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended. The detail falls back to UniqueId as
            // text when CreditInfoDetail is null, empty or whitespace: a CreditInfoDetail of "  "
            // sends UniqueId, while "abc" sends "abc".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }

    #endregion
}
