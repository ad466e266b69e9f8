/*
 * Runs a document search for the logged-in company and returns the matches. The abstract generated
 * base fixes the transaction name, holds the Input and Output objects and reports a credit event
 * after the work. The concrete class does the work in ExecuteInternal: it forces the company code
 * in the caller's search parameters and passes them to the document repository. Input and
 * Input.InitalSearchParameters must be set before execution, because both are dereferenced without
 * a check.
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
    public abstract partial class InitDocumentSearchModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The transaction name is fixed here and isBillable is always false; the second
        /// constructor lets a subclass choose both.
        /// </summary>
        public InitDocumentSearchModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(@"CommonLibrary.Documents.InitDocumentSearchModel", applicationInfo, sessionInfo, processInfo, false)
        {


            SetEventInfo();
        }

        public InitDocumentSearchModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {


            SetEventInfo();
        }


        #region Input

        public InitDocumentSearchModelBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        public InitDocumentSearchModelBusinessTransactionOuput Output { get; set; }

        #endregion




        protected override void CreditQueueManagement()
        {
			
            // The event name is Name followed by "Event". The detail is CreditInfoDetail unless
            // that is null, empty or whitespace, in which case UniqueId as a string is sent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            
        }

    }



    public partial class InitDocumentSearchModelBusinessTransaction: InitDocumentSearchModelBusinessTransactionGenerated
    {
        public InitDocumentSearchModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
        {


            SetEventInfo();
        }
		/// <summary>
		/// Builds a child transaction that shares the parent's application, session and process
		/// info, under the default name and non-billable.
		/// </summary>
		public InitDocumentSearchModelBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {


                SetEventInfo();
            }

        public InitDocumentSearchModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {


            SetEventInfo();
        }



        protected override void ExecuteInternal()
        {
          // Output is replaced on every run, so an Output set before execution is discarded.
          Output = new InitDocumentSearchModelBusinessTransactionOuput();  
          // Whatever Code the caller put in the parameters is overwritten with the login company
          // code, so results are scoped to that company; the caller's own Input object is changed.
          Input.InitalSearchParameters.Code = CurrentContext.LoginCompanyCode;
          // Only MatchingResults is filled; every other Output property keeps its default.
          Output.MatchingResults = DocumentGenerated.Repository.DocumentSearch(Input.InitalSearchParameters); 
        }

    }

}
