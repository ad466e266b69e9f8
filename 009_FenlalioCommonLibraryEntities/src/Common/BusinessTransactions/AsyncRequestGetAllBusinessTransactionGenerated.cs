using System;
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Business operation that loads every background request through the shared AsyncRequest
    /// repository.
    /// </summary>
    public abstract class AsyncRequestGetAllBusinessTransactionGenerated : BusinessTransaction
    {
    #region Public methods
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AsyncRequestGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.AsyncRequestGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs before the derived constructor body, so SetEventInfo is called twice when the
            // concrete class is created.
            SetEventInfo();
            
        }

        /// <param name="btName">Name of this business transaction</param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public AsyncRequestGetAllBusinessTransactionGenerated(string btName ,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    #endregion

        /// <summary>
        /// Must be set before execution; ExecuteInternal reads it without a null check.
        /// </summary>
        public AsyncRequestGetAllBusinessTransactionInput Input { get; set; }
        public AsyncRequestGetAllBusinessTransactionOuput Output { get; set; }
        
        #region Implementation methods

        /// <summary>
        /// Implementation method that executes the logic for GetAllBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output object is created on each run, so results from an earlier run are never
            // kept.
            this.Output = new AsyncRequestGetAllBusinessTransactionOuput();
            
            // A null GetAuditFields is treated like false by the repository, which then uses the
            // query without audit fields.
            this.Output.QueryResult = AsyncRequestGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        #endregion
    }

    /// <summary>
    /// Concrete operation; the parent constructor reuses the parent's application, session and
    /// process info but not its name or billing flag.
    /// </summary>
    public class AsyncRequestGetAllBusinessTransaction : AsyncRequestGetAllBusinessTransactionGenerated
    {
    #region Public methods
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AsyncRequestGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo; this is a second call.
            SetEventInfo();
        }

        /// <param name="parent"></param>
        public AsyncRequestGetAllBusinessTransaction(BusinessTransaction parent)
        : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <param name="btName">Name of this business transaction</param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public AsyncRequestGetAllBusinessTransaction(string btName ,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    #endregion

        #region Private & Protected methods
        #endregion

    }


    /// <summary>
    /// This class is a strongly typed wrapper for input for GetAllBusinessTransaction
    /// </summary>
    public class AsyncRequestGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null or false loads without audit fields; only true includes them.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }


    }

    public class AsyncRequestGetAllBusinessTransactionInput : AsyncRequestGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// This class is a strongly typed wrapper for ouput for GetAllBusinessTransaction
    /// </summary>
    public class AsyncRequestGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// A list of async request elements.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AsyncRequest> QueryResult { get; set; }


    }

    /// <summary>
    /// Output type named as the generated code names it; its spelling must match wherever it is
    /// referenced.
    /// </summary>
    public class AsyncRequestGetAllBusinessTransactionOuput : AsyncRequestGetAllBusinessTransactionOuputGenerated
    {
    }
}
