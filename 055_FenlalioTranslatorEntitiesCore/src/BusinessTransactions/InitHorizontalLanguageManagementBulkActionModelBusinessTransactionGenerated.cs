using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Locators;
using Fenlalio.CommonLibrary.EntitiesBase.ModelElements.Common;
using Fenlalio.CommonLibrary.EntitiesBase.ModelElements.DisplayModels;
using Fenlalio.CommonLibrary.EntitiesBase.Repositories;
using Fenlalio.CommonLibrary.Entities.MasterEntities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput</param>
    /// </summary>
    public abstract class InitHorizontalLanguageManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor of the business transaction
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitHorizontalLanguageManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.InitHorizontalLanguageManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public InitHorizontalLanguageManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput Input { get; set; }
        public InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Execute Internal operation for the business transaction (InitHorizontalLanguageManagementBulkActionModelBusinessTransaction)
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput();
            // When no search parameters are given, the first page is built, from index 1 to the
            // page size. With DefaultGridPageSize set to 20, this gives indexes 1 to 20.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new HorizontalLanguageIndexedSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                // Throws if the DefaultGridPageSize app setting is missing or not an integer.
                Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            //Load list of records and its columns
            Output.BaseStates = Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<BaseStateEnum>();

            // Ordering is always forced to newest version first, even when the caller supplied its
            // own parameters.
            Input.InitialSearchParameters.OrderParam = HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC;
            // Equals is case sensitive, so only the exact strings "Activate", "Deactivate" and
            // "Delete" set a state. Any other perspective leaves the caller's State unchanged.
            if (Equals(Input.PerpectiveName, @"Activate"))
            {
                // The Activate perspective lists Permanent records.
                Input.InitialSearchParameters.State = BaseStateEnum.Permanent;
            }
            if (Equals(Input.PerpectiveName, @"Deactivate"))
            {
                // Deactivate and Delete both filter on the Deleted state.
                Input.InitialSearchParameters.State = BaseStateEnum.Deleted;
            }
            if (Equals(Input.PerpectiveName, @"Delete"))
            {
                Input.InitialSearchParameters.State = BaseStateEnum.Deleted;
            }

            // The search runs on the caller's parameter object, which now carries the forced order
            // and state.
            Output.MatchingResult = Fenlalio.Translator.Entities.Core.HorizontalLanguage.Repository.HorizontalLanguageIndexedSearch(Input.InitialSearchParameters);
        }

        /// <summary>
        /// Autogenerated Needed Method
        /// </summary>
        /// <returns></returns>
        protected override void CreditQueueManagement()
        {
            // UniqueId stands in for the credit detail when CreditInfoDetail is null or
            // whitespace.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
