/*
 * Fetches balance-point providers for a company code and an optional queue id through one call on
 * BalancePointGenerated's repository. A caller sets Input; ExecuteInternal builds a new Output and
 * places the returned list in QueryResult. Output remains null until a run and is replaced on each
 * run. There is no credit-queue override here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetBalancePointProviderByCompanyCode

    public abstract class GetBalancePointProviderByCompanyCodeBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public GetBalancePointProviderByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetBalancePointProviderByCompanyCode", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetBalancePointProviderByCompanyCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetBalancePointProviderByCompanyCodeBusinessTransactionInput Input { get; set; }

        public GetBalancePointProviderByCompanyCodeBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetBalancePointProviderByCompanyCodeBusinessTransactionOuput();
            // Both Input values are forwarded by position. A null QueueId is passed unchanged, and
            // a null Input throws NullReferenceException.
            Output.QueryResult = BalancePointGenerated.Repository.GetBalancePointProviderByCompanyCode(
					Input.CompanyCode,
					Input.QueueId);

		}

        #endregion
    }

    #endregion
}
