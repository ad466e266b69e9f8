/*
 * Provides an empty output model for editing users, user groups and business units; no Input field
 * is read during execution. The abstract generated base fixes the name, holds Input and Output and
 * reports a credit event, and its ExecuteInternal creates Output only when none exists. The
 * concrete class overrides ExecuteInternal without calling the base version, so each run replaces
 * Output with a new, empty one.
 */
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;




using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract partial class InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and marks it non-billable; the second constructor lets a
        /// subclass choose both.
        /// </summary>
        public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(@"CommonLibrary.Documents.InitEditUsersUsersGroupsBusinessUnitsModel", applicationInfo, sessionInfo, processInfo, false)
        {


            SetEventInfo();
        }

        public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {


            SetEventInfo();
        }


        #region Input

        public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuput Output { get; set; }

        #endregion




        /// <summary>
        /// Keeps an Output the caller set beforehand and creates one only when it is null.
        /// </summary>
        protected override void ExecuteInternal()
        {
           if(Output == null){ 
          	Output = new InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuput();
          }
        }


        protected override void CreditQueueManagement()
        {
			
            // Event name is Name plus "Event"; the detail falls back to UniqueId when
            // CreditInfoDetail is null or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            
        }

    }



    public partial class InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction: InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionGenerated
    {
        public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
        {


            SetEventInfo();
        }
		/// <summary>
		/// Child constructor that shares the parent's application, session and process info under
		/// the default name.
		/// </summary>
		public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {


                SetEventInfo();
            }

        public InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {


            SetEventInfo();
        }



        protected override void ExecuteInternal()
        {
        	// Always assigns a fresh Output, so any values set on Output before execution are
        	// lost.
        	Output = new InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuput();
        }

    }

}
