/*
 * Business transaction that prepares the file-extension management screen. It fills default paging
 * when no search parameters are given and picks a sort order and selected folder from
 * PerpectiveName. It then runs the repository search and loads the user's folders for the screen.
 * Both the search and the folder lookup run in the generated abstract class; the concrete class
 * only supplies constructors. The caller's InitialSearchParameters object is changed in place.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

using System.Configuration;

using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;



namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    /// <summary>
    /// Contains the execution logic and credit reporting; the subclass only adds constructors.
    /// </summary>
    public abstract class InitFileExtensionManagementModelBusinessTransactionGenerated : BusinessTransaction
    {




		/// <summary>
		/// Fixed transaction name with false passed as the billable flag.
		/// </summary>
		public InitFileExtensionManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitFileExtensionManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
        public InitFileExtensionManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
	
        #region Properties

        public InitFileExtensionManagementModelBusinessTransactionInput Input { get; set; }
        public InitFileExtensionManagementModelBusinessTransactionOuput Output { get; set; }
        #endregion

        /// <summary>
        /// Input must be set before execution; it is read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            

            // Fresh output per run; SelectedFolder stays null unless a known perspective matches
            // below.
            Output = new InitFileExtensionManagementModelBusinessTransactionOuput(); 


            // Default first page: StartIdx 1 and EndIdx from DefaultGridPageSize. For example,
            // "25" gives rows 1 to 25. A missing or non-numeric setting makes int.Parse throw.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new FileExtensionSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse (ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
              
            // With no perspective, the newest versions come first and no folder is selected.
            if (Input.PerpectiveName == null)
            { 
                Input.InitialSearchParameters.OrderParam = FileExtensionSearchOrderParamEnum.VersionDateDESC;
 			} 
			else
			{
				// String.Equals here is case-sensitive, so "lastmodified" matches neither branch.
				if (Input.PerpectiveName.Equals("LastModified"))
				{
					Input.InitialSearchParameters.OrderParam = FileExtensionSearchOrderParamEnum.VersionDateDESC;
					// The synthetic folder uses the perspective name as its Name, Label and
					// FolderCode.
					Output.SelectedFolder = new Fenlalio.CommonLibrary.Entities.Common.Folder();
					Output.SelectedFolder.Name = "LastModified";
					Output.SelectedFolder.Label = "LastModified";
                    Output.SelectedFolder.FolderCode = "LastModified";
				}
 				// A separate if rather than else-if, but at most one branch can match a single
 				// string. Any other perspective leaves OrderParam as it arrived and SelectedFolder
 				// null.
 				if (Input.PerpectiveName.Equals("All"))
				{
					Input.InitialSearchParameters.OrderParam = FileExtensionSearchOrderParamEnum.NameASC;
					Output.SelectedFolder = new Fenlalio.CommonLibrary.Entities.Common.Folder();
					Output.SelectedFolder.Name = "All";
					Output.SelectedFolder.Label = "All";
                    Output.SelectedFolder.FolderCode = "All";
				}
			}
            // Runs with whichever order the perspective selected, or the caller's own order for an
            // unknown perspective.
            Output.MatchingResult = FileExtension.Repository.FileExtensionSearch(Input.InitialSearchParameters);
			// The company code comes from the static CurrentContext rather than from Input. The
			// user and screen codes are passed as given, including null.
			Output.ExtraFolders = Fenlalio.CommonLibrary.Entities.Common.FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
        }




        /// <summary>
        /// Credit event named after the transaction plus "Event"; a blank CreditInfoDetail falls
        /// back to UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ?  this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    #endregion

    /// <summary>
    /// Concrete transaction; each constructor calls SetEventInfo again after the base has done so.
    /// </summary>
    public class InitFileExtensionManagementModelBusinessTransaction : InitFileExtensionManagementModelBusinessTransactionGenerated
    {
        public InitFileExtensionManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Inherits the application, session and process info of a non-null parent transaction.
        /// </summary>
        public InitFileExtensionManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitFileExtensionManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


    }
}
