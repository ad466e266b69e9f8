/*
 * Fetches application user profiles filtered by a company code and a description through one call
 * on ApplicationUserProfileGenerated's repository. A caller sets Input first; ExecuteInternal then
 * builds a new Output and puts the returned list into QueryResult. Output is null before any run
 * and a fresh instance on each run. There is no credit-queue override here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetApplicationUserProfilesFilteredByUserCompanyCode

    public abstract class GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Uses the fixed transaction name and passes false in the billing position.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCode", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the name and billing flag; SetEventInfo runs after the base
        /// constructor either way.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput Input { get; set; }

        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuput();
            // The four Input values are forwarded by position in this order. A null Input throws
            // NullReferenceException. Description, StartIdx and EndIdx are passed as given, null
            // included.
            Output.QueryResult = ApplicationUserProfileGenerated.Repository.GetApplicationUserProfilesFilteredByUserCompanyCode(
					Input.CompanyCode,
					Input.Description,
					Input.StartIdx,
					Input.EndIdx);

		}

        #endregion
    }

    #endregion
}
