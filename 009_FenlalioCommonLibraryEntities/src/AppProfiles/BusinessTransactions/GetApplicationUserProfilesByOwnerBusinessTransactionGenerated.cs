/*
 * Fetches application user profiles for an owner through one repository call on
 * ApplicationUserProfileGenerated. A caller sets Input; when ExecuteInternal runs, it creates a
 * new Output and stores the returned list in QueryResult. Output is therefore null before the
 * first run and is replaced on each run. No credit-queue override is declared here, unlike the
 * company-code profile lookup.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetApplicationUserProfilesByOwner

    public abstract class GetApplicationUserProfilesByOwnerBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public GetApplicationUserProfilesByOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetApplicationUserProfilesByOwner", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetApplicationUserProfilesByOwnerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetApplicationUserProfilesByOwnerBusinessTransactionInput Input { get; set; }

        public GetApplicationUserProfilesByOwnerBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetApplicationUserProfilesByOwnerBusinessTransactionOuput();
            // The seven Input values are passed by position in this order, so the argument order
            // must match the repository method's parameters. A null Input throws
            // NullReferenceException. StartIdx and EndIdx are forwarded with no range check.
            Output.QueryResult = ApplicationUserProfileGenerated.Repository.GetApplicationUserProfilesByOwner(
					Input.OwnerCode,
					Input.OwnerType,
					Input.IsFromBU,
					Input.RelatedBU,
					Input.RelatedBUId,
					Input.StartIdx,
					Input.EndIdx);

		}

        #endregion
    }

    #endregion
}
