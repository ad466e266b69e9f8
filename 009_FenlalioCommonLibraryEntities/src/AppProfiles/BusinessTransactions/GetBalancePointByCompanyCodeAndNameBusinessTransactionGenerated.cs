/*
 * Looks up balance points for a company through one call on BalancePointGenerated's repository,
 * filtered by queue name or id, user code, and visibility and activity flags. A caller sets Input;
 * ExecuteInternal creates a new Output and stores the returned list in QueryResult. Output is null
 * until the first run and is replaced on each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetBalancePointByCompanyCodeAndName

    public abstract class GetBalancePointByCompanyCodeAndNameBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetBalancePointByCompanyCodeAndName", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetBalancePointByCompanyCodeAndNameBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetBalancePointByCompanyCodeAndNameBusinessTransactionInput Input { get; set; }

        public GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput();
            // Six Input values go to the repository by position in this order. A null Input throws
            // NullReferenceException. An Input left untouched sends false for both OnlyVisible and
            // OnlyActive.
            Output.QueryResult = BalancePointGenerated.Repository.GetBalancePointByCompanyCodeAndName(
					Input.CompanyCode,
					Input.QueueName,
					Input.QueueId,
					Input.UserCode,
					Input.OnlyVisible,
					Input.OnlyActive);

		}

        #endregion
    }

    #endregion
}
