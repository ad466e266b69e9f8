/*
 * Fetches company platform resources for several company codes at once through
 * CompanyPlatformResourceGenerated's repository. A caller sets Input; ExecuteInternal creates a
 * new Output and stores the returned list in QueryResult. Output is null before the first run and
 * is replaced on each run. There is no credit-queue override here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction: GetByCompaniesCodes

    public abstract class GetByCompaniesCodesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region Constructors (Generated)

        /// <summary>
        /// Fixes the transaction name and passes false in the billing position.
        /// </summary>
        public GetByCompaniesCodesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetByCompaniesCodes", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetByCompaniesCodesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
    
		#region Business Transaction  Properties


        public GetByCompaniesCodesBusinessTransactionInput Input { get; set; }

        public GetByCompaniesCodesBusinessTransactionOuput Output { get; set;}


		#endregion

		
        #region Public Methods (Generated)

        protected override void ExecuteInternal()
        {
            Output = new GetByCompaniesCodesBusinessTransactionOuput();
            // The four Input values are forwarded by position in this order. A null Input throws
            // NullReferenceException. An untouched OnlyActive is false, and a null GetAuditFields
            // is passed unchanged.
            Output.QueryResult = CompanyPlatformResourceGenerated.Repository.GetByCompaniesCodes(
					Input.CompanyCodes,
					Input.Marketplace,
					Input.OnlyActive,
					Input.GetAuditFields);

		}

        #endregion
    }

    #endregion
}
