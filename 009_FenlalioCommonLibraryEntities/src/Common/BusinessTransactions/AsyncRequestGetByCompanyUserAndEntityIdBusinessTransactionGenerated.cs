/*
 * Runs an async request query as a named business transaction and returns the matching records,
 * filtered by the company, user and entity id criteria held in a query-parameters object. The
 * caller builds the concrete transaction, assigns Input with its QueryParameters, and then starts
 * the transaction. ExecuteInternal, which overrides the base transaction's step, replaces Output
 * with a new output object and fills QueryResult from the AsyncRequest repository. The abstract
 * generated class holds that logic, while the empty concrete, input and output subclasses leave
 * room for hand-written additions.
 */
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionGenerated : BusinessTransaction
    {
    #region Public methods
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.AsyncRequestGetByCompanyUserAndEntityId", applicationInfo, sessionInfo, processInfo, false)
        {
            // With this constructor the transaction name is fixed to the
            // CommonLibrary.Common.AsyncRequestGetByCompanyUserAndEntityId key and billing is off.
            SetEventInfo();
            
        }

        /// <param name="btName">Name of this business transaction</param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionGenerated(string btName ,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Here the caller picks the name and the billing flag, so a subclass can run this same
            // query under a different transaction name.
            SetEventInfo();
        }
    #endregion

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads Input.QueryParameters
        /// without a null check and a missing Input throws a NullReferenceException.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Assigned a new object on every execution, so a reference kept from an earlier run still
        /// holds that run's result.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuput Output { get; set; }
        
        #region Implementation methods

        /// <summary>
        /// Implementation method that executes the logic for GetByCompanyUserAndEntityIdBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuput();

            // QueryParameters is passed to the repository unchanged, so any filtering by company,
            // user or entity id happens in the repository method.
            this.Output.QueryResult = AsyncRequestGenerated.Repository.AsyncRequestGetByCompanyUserAndEntityId(Input.QueryParameters);
        }
        #endregion
    }

    public class AsyncRequestGetByCompanyUserAndEntityIdBusinessTransaction : AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionGenerated
    {
    #region Public methods
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <param name="parent"></param>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransaction(BusinessTransaction parent)
        : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes the application, session and process context from the parent transaction, but
            // uses the default transaction name and a non-billable flag, not the parent's
            // settings.
            SetEventInfo();
        }

        /// <param name="btName">Name of this business transaction</param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public AsyncRequestGetByCompanyUserAndEntityIdBusinessTransaction(string btName ,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    #endregion

        #region Private & Protected methods
        #endregion

    }


    /// <summary>
    /// This class is a strongly typed wrapper for input for GetByCompanyUserAndEntityIdBusinessTransaction
    /// </summary>
    public class AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Carries the query criteria straight to the repository; this wrapper adds no defaults and
        /// no validation.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters QueryParameters { get; set; }


    }

    public class AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInput : AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// This class is a strongly typed wrapper for ouput for GetByCompanyUserAndEntityIdBusinessTransaction
    /// </summary>
    public class AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// A list of async requests.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AsyncRequest> QueryResult { get; set; }


    }

    public class AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuput : AsyncRequestGetByCompanyUserAndEntityIdBusinessTransactionOuputGenerated
    {
    }
}
