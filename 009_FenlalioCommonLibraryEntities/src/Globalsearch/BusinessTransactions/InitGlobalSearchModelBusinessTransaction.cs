/*
 * Builds the starting model for the global search screen. ExecuteInternal creates a new Output and
 * fills SystemObjects with one name-to-name pair per system object the repository reports as
 * visible. It then loads into ExtraFolders the current user's folders for the screen code taken
 * from Input. The user code and company code come from CurrentContext rather than from Input.
 * Credit is reported through EventCreditManagementHelper with UniqueId as the fallback detail.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
	/// <summary>
	/// Base for the transaction carrying the search-screen model. It declares Input and Output; the
	/// class below fills them.
	/// </summary>
	public abstract class InitGlobalSearchModelBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		#region CLASS MEMBERS
		#endregion
		#region BT CONSTRUCTOR
		/// <summary>
		/// Fixed name CommonLibrary.Globalsearch.InitGlobalSearchModel, not billable.
		/// </summary>
		public InitGlobalSearchModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base("CommonLibrary.Globalsearch.InitGlobalSearchModel", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
		/// <summary>
		/// Caller-chosen name and billable flag; the name also prefixes the credited event name.
		/// </summary>
		public InitGlobalSearchModelBusinessTransactionGenerated(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion
		#region INPUT, OUTPUT AND PROPERTIES
		/// <summary>
		/// ExecuteInternal reads ControllerScreenCode from it without a null check, so Input must
		/// be set before execution.
		/// </summary>
		public InitGlobalSearchModelBusinessTransactionInput Input {get;set;}
		
		/// <summary>
		/// Assigned a new instance on each execution.
		/// </summary>
		public InitGlobalSearchModelBusinessTransactionOuput Output {get;set;}
		#endregion
        protected override void CreditQueueManagement()
        {
            // Detail is CreditInfoDetail, or UniqueId's text when that is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event" , Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
	}
	
    public class InitGlobalSearchModelBusinessTransaction : InitGlobalSearchModelBusinessTransactionGenerated
    {
		#region Constructor
        public InitGlobalSearchModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from parent under the default name; a
        /// null parent throws NullReferenceException.
        /// </summary>
        public InitGlobalSearchModelBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
             this.SetEventInfo();
        }
        public InitGlobalSearchModelBusinessTransaction(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion

        /// <summary>
        /// Fills the output with the system objects visible in the global search (the search's
        /// default scope) and the user's extra folders for the screen given in the input.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced before either repository call, so if a call throws, Output is a
            // new object holding only what was set before the failure.
            Output = new InitGlobalSearchModelBusinessTransactionOuput();
            // Starts as an empty list, so a null repository result still leaves the screen with an
            // empty list rather than null.
            Output.SystemObjects = new CustomList<KeyValuePair>();
            // A null result is tolerated and simply adds no entries.
            var visibleObjects = SystemObjectGenerated.Repository.GetSystemObjectsThatAreVisibleIn(true, null);
            if (null != visibleObjects)
            {
                // Key and Value are both the object's name, the name a search scope carries.
                foreach (var systemObject in visibleObjects)
                {
                    // Copies Name into both fields as it is, including null; no filtering is done.
                    Output.SystemObjects.Add(new KeyValuePair() { Key = systemObject.Name, Value = systemObject.Name });
                }
            }
            // Only the screen code comes from the caller; a null Input throws here, after
            // SystemObjects has already been filled.
            Output.ExtraFolders = Folder.Repository.GetFoldersByUserCode(CurrentContext.GetUserCode(), CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
        }
    }
	
	#region INPUT, OUTPUT AND PROPERTIES
	public class InitGlobalSearchModelBusinessTransactionInputGenerated
	{
		public GlobalSearchParameters InitialSearchCriteria {get;set;}
		/// <summary>
		/// Passed unchanged as the third argument of GetFoldersByUserCode.
		/// </summary>
		public String ControllerScreenCode {get;set;}
		public String ControllerInitActionName {get;set;}
	}

    public class InitGlobalSearchModelBusinessTransactionInput : InitGlobalSearchModelBusinessTransactionInputGenerated
    {
		#region CONSTRUCTOR
		#endregion
    }
	
	/// <summary>
	/// ExecuteInternal sets only SystemObjects and ExtraFolders; every other member remains at its
	/// default, null, after the transaction runs.
	/// </summary>
	public class InitGlobalSearchModelBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract> MatchingResults {get;set;}
		public GlobalSearchParameters SearchCriteria {get;set;}
		/// <summary>
		/// Each pair holds a system object's Name as both Key and Value.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair> SystemObjects {get;set;}
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair> SelectedSystemObjects {get;set;}
		public Fenlalio.CommonLibrary.Collections.CustomList<String> SystemObjectsSelectionToRemove {get;set;}
		public Fenlalio.CommonLibrary.Collections.CustomList<String> SystemObjectsSelectionToAdd {get;set;}
		public String GlobalSearchContextText {get;set;}
		public String LookUpButtonUrl {get;set;}
		public Boolean? DisplayAdvancedParameters {get;set;}
		public Int32? StartIndex {get;set;}
		public Int32? EndIndex {get;set;}
		public Int32? PageNumber {get;set;}
		public Int32? CurrentPagingStyle {get;set;}
		public String SearchText {get;set;}
		/// <summary>
		/// Folders of the current user and login company for the requested screen code.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders {get;set;}
		public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder {get;set;}
	}
	
    public class InitGlobalSearchModelBusinessTransactionOuput : InitGlobalSearchModelBusinessTransactionOuputGenerated
    {
		#region Properties
		#endregion
    }
	#endregion
}
