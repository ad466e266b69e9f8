/*
 * Base transaction for the sentence-management screen, registered as
 * Translator.Core.InitSentenceManagementModel and non-billable by default. ExecuteInternal builds
 * a fresh Output from Input. It fills default paging when no search parameters are given, loads
 * the sentence-type list, and picks the sort order and selected folder from the perspective name.
 * It then runs the indexed sentence search and loads the user's extra folders. Input must be set
 * before execution, because ExecuteInternal both reads and changes it.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class InitSentenceManagementModelBusinessTransactionGenerated : BusinessTransaction
	{
		public InitSentenceManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base("Translator.Core.InitSentenceManagementModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

	    public InitSentenceManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitSentenceManagementModelBusinessTransactionInput Input { get; set; }
		public InitSentenceManagementModelBusinessTransactionOuput Output { get; set; }
        
		protected override void ExecuteInternal()
        {
			Output = new InitSentenceManagementModelBusinessTransactionOuput();

            // The defaults cover rows 1 through DefaultGridPageSize from app settings; for
            // example, a setting of 20 gives StartIdx 1 and EndIdx 20. int.Parse throws if the
            // setting is missing or not numeric.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new SentenceIndexedSearchQueryParameters()
                {
                    StartIdx = 1,
                    EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])                    
                };
            }
		
			Output.SentenceTypes = Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<SentenceTypeEnum>();

            // A null perspective sorts by version date, newest first, and leaves SelectedFolder
            // unset.
            if (Input.PerpectiveName == null)
            {
                Input.InitialSearchParameters.OrderParam = SentenceIndexedSearchOrderParamEnum.VersionDateDESC;
            }
            else
            {
                // Comparisons are exact and case-sensitive. Any other name keeps the OrderParam
                // already on the parameters and sets no folder.
                if (Input.PerpectiveName.Equals("LastModifiedSentences"))
                {
                    Input.InitialSearchParameters.OrderParam = SentenceIndexedSearchOrderParamEnum.VersionDateDESC;
                    Output.SelectedFolder = new CommonLibrary.Entities.Common.Folder();
                    Output.SelectedFolder.Name = "LastModifiedSentences";
                    Output.SelectedFolder.Label = "LastModifiedSentences";
                    Output.SelectedFolder.FolderCode = "LastModifiedSentences";
                }

                if (Input.PerpectiveName.Equals("AllSentences"))
                {
                    Input.InitialSearchParameters.OrderParam = SentenceIndexedSearchOrderParamEnum.CodeASC;
                    Output.SelectedFolder = new CommonLibrary.Entities.Common.Folder();
                    Output.SelectedFolder.Name = "AllSentences";
                    Output.SelectedFolder.Label = "AllSentences";
                    Output.SelectedFolder.FolderCode = "AllSentences";
                }
                
            }
		    
            // The search uses the parameters after defaults and sort order have been applied, so
            // those steps must come before it.
            Output.MatchingResult = SentenceGenerated.Repository.SentenceIndexedSearch(Input.InitialSearchParameters);

           
           
            // Folders are looked up by the input user code, the context's login company code and
            // the screen code.
            Output.ExtraFolders = Fenlalio.CommonLibrary.Entities.Common.FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
        }
		
		#region Solo View Access Management

		protected override void CreditQueueManagement()
		{
			// Credits the event named after this transaction plus "Event". CreditInfoDetail is
			// used as the detail when it has text, and the transaction's UniqueId otherwise.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion

	}
}
