/*
 * Prepares everything a language management screen needs in one pass. It fills in default search
 * parameters, loads the base state list and turns an optional perspective name into a sort order,
 * state filter and selected folder. It then runs the indexed language search and loads the user's
 * extra folders. Input must be set before execution. The caller's InitialSearchParameters object
 * is changed in place, so the caller sees the defaults and overrides that were applied.
 * CreditQueueManagement records a credit event for the run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class InitLanguageManagementModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "Translator.Core.InitLanguageManagementModel" and marks the
        /// transaction as not billable.
        /// </summary>
        public InitLanguageManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.InitLanguageManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        
        
        /// <summary>
        /// Lets a caller choose the transaction name and whether it is billable.
        /// </summary>
        public InitLanguageManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be non-null before ExecuteInternal runs; the first read of
        /// Input.InitialSearchParameters would otherwise throw NullReferenceException.
        /// </summary>
        public InitLanguageManagementModelBusinessTransactionInput Input { get; set; }

        public InitLanguageManagementModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is always replaced with a new object here, so values set on it before execution
        /// are lost.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitLanguageManagementModelBusinessTransactionOuput();
            // Default search window. With DefaultGridPageSize set to "20", the search asks for
            // rows 1 to 20. int.Parse throws if the setting is missing or not a number.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new LanguageIndexedSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // The base state list is loaded whatever the perspective is.
            Output.BaseStates = LovHelper.LoadLov<BaseStateEnum>();

            #region Handle Perpective parameter
            // With no perspective, the search sorts by newest version first and SelectedFolder
            // stays null.
            if(Input.PerpectiveName == null)
                Input.InitialSearchParameters.OrderParam = LanguageIndexedSearchOrderParamEnum.VersionDateDESC;
            
            else
            {
                // The four checks are separate ifs using case-sensitive Equals. A name matching
                // none of them leaves OrderParam and State as supplied and SelectedFolder null.
                // For LastModifiedLanguages and AllLanguages, State is not touched.
                if(Input.PerpectiveName.Equals("LastModifiedLanguages"))
                {
                    Input.InitialSearchParameters.OrderParam = LanguageIndexedSearchOrderParamEnum.VersionDateDESC;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "LastModifiedLanguages";
                    Output.SelectedFolder.Label = "LastModifiedLanguages";
                    Output.SelectedFolder.FolderCode = "LastModifiedLanguages";
                }
                

                if(Input.PerpectiveName.Equals("AllLanguages"))
                {
                    Input.InitialSearchParameters.OrderParam = LanguageIndexedSearchOrderParamEnum.NameASC;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "AllLanguages";
                    Output.SelectedFolder.Label = "AllLanguages";
                    Output.SelectedFolder.FolderCode = "AllLanguages";
                }
                

                // The active and inactive perspectives sort by name and keep only the languages
                // in that state.
                if(Input.PerpectiveName.Equals("ActiveLanguages"))
                {
                    Input.InitialSearchParameters.OrderParam = LanguageIndexedSearchOrderParamEnum.NameASC;
                    Input.InitialSearchParameters.State = BaseStateEnum.Active;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "ActiveLanguages";
                    Output.SelectedFolder.Label = "ActiveLanguages";
                    Output.SelectedFolder.FolderCode = "ActiveLanguages";
                }
                

                if(Input.PerpectiveName.Equals("InactiveLanguages"))
                {
                    Input.InitialSearchParameters.OrderParam = LanguageIndexedSearchOrderParamEnum.NameASC;
                    Input.InitialSearchParameters.State = BaseStateEnum.Inactive;
                    Output.SelectedFolder = new Folder();
                    Output.SelectedFolder.Name = "InactiveLanguages";
                    Output.SelectedFolder.Label = "InactiveLanguages";
                    Output.SelectedFolder.FolderCode = "InactiveLanguages";
                }
                
            }
            #endregion
            // The search runs with the parameters as adjusted above, including any perspective
            // sort and state filter.
            Output.MatchingResult = LanguageGenerated.Repository.LanguageIndexedSearch(Input.InitialSearchParameters);

            // Folders are looked up by the input's user and screen codes plus the login company
            // code from the current transaction context.
            Output.ExtraFolders  = FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
        }

        /// <summary>
        /// Records a credit event. If Name is N, the event is called N + "Event". The detail is
        /// CreditInfoDetail, or UniqueId as text when CreditInfoDetail is null, empty or
        /// whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
