/*
 * Prepares the application user profile management screen by running the profile search and
 * loading the user's folders. ExecuteInternal defaults the paging when no search parameters
 * arrive, then picks the sort order and selected folder from PerpectiveName. It queries the
 * profile repository with the resulting parameters and finally loads extra folders for the logged
 * user, login company and screen code. Input is changed in place, so the order and paging chosen
 * here remain on the caller's parameter object.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Configuration;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class InitApplicationProfileManagementModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
        /// </summary>
        /// <param name="applicationInfo">Application Info</param>
        /// <param name="sessionInfo">Session Info</param>
        /// <param name="processInfo">Process Info</param>
        public InitApplicationProfileManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.InitApplicationProfileManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public InitApplicationProfileManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public InitApplicationProfileManagementModelBusinessTransactionInput Input
        {
            get; set;
        }
        public InitApplicationProfileManagementModelBusinessTransactionOuput Output
        {
            get; set;
        }

        protected override void ExecuteInternal()
        {
            Output = new InitApplicationProfileManagementModelBusinessTransactionOuput();
            // Missing parameters become rows 1 to DefaultGridPageSize; Int32.Parse throws if that
            // setting is absent or not numeric.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new ApplicationUserProfileSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // With no perspective the newest versions come first and SelectedFolder stays null.
            if (Input.PerpectiveName == null)
                //Default
                Input.InitialSearchParameters.OrderParam = ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC;
            else
            {
                // The comparison is ordinal and case-sensitive, so "lastmodified" matches neither
                // branch. An unmatched name keeps whatever OrderParam the parameters already held
                // and leaves SelectedFolder null.
                if (Input.PerpectiveName.Equals("LastModified"))
                {
                    Input.InitialSearchParameters.OrderParam = ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "LastModified";
                    Output.SelectedFolder.Label = "LastModified";
                    Output.SelectedFolder.FolderCode = "LastModified";
                }
                // "All" lists profiles by description ascending and reports a folder whose name,
                // label and code are all "All".
                if (Input.PerpectiveName.Equals("All"))
                {
                    Input.InitialSearchParameters.OrderParam = ApplicationUserProfileSearchOrderParamEnum.DescriptionASC;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "All";
                    Output.SelectedFolder.Label = "All";
                    Output.SelectedFolder.FolderCode = "All";
                }
            }
            // Runs after the order is settled, so the search sees the chosen OrderParam.
            Output.MatchingResult = ApplicationUserProfileGenerated.Repository.ApplicationUserProfileSearch(Input.InitialSearchParameters);
            // Folders are looked up by the input's user and screen codes, but the company comes
            // from the login context rather than from the input.
            Output.ExtraFolders = FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode,BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode); 
        }

        /// <summary>
        /// Books the credit as event Name plus "Event", falling back to UniqueId for a blank
        /// CreditInfoDetail.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
