using System;
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Business operation that loads one background request by id through the AsyncRequest
    /// repository.
    /// </summary>
    public abstract class AsyncRequestGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
    #region Public methods
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AsyncRequestGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Common.AsyncRequestGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Executes before derived constructor bodies, so concrete instances call SetEventInfo
            // twice.
            SetEventInfo();
            
        }

        /// <param name="btName">Name of this business transaction</param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public AsyncRequestGetByIdBusinessTransactionGenerated(string btName ,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    #endregion

        /// <summary>
        /// Required before execution; Input.Id and Input.GetAuditFields are read without a null
        /// check.
        /// </summary>
        public AsyncRequestGetByIdBusinessTransactionInput Input { get; set; }
        public AsyncRequestGetByIdBusinessTransactionOuput Output { get; set; }
        
        #region Implementation methods

        /// <summary>
        /// Implementation method that executes the logic for GetByIdBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Fresh output on each run; QueryResult holds whatever GetById returns, including no
            // match.
            this.Output = new AsyncRequestGetByIdBusinessTransactionOuput();
            
            // Audit fields are loaded only when GetAuditFields is true.
            this.Output.QueryResult = AsyncRequestGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        #endregion
    }

    /// <summary>
    /// Concrete operation; the parent constructor reuses the parent's context with the default name
    /// and billing off.
    /// </summary>
    public class AsyncRequestGetByIdBusinessTransaction : AsyncRequestGetByIdBusinessTransactionGenerated
    {
    #region Public methods
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AsyncRequestGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats the SetEventInfo call already made by the base constructor.
            SetEventInfo();
        }

        /// <param name="parent"></param>
        public AsyncRequestGetByIdBusinessTransaction(BusinessTransaction parent)
        : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <param name="btName">Name of this business transaction</param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public AsyncRequestGetByIdBusinessTransaction(string btName ,ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    #endregion

        #region Private & Protected methods
        #endregion

    }


    /// <summary>
    /// This class is a strongly typed wrapper for input for GetByIdBusinessTransaction
    /// </summary>
    public class AsyncRequestGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The ID of the async request that will be retrieved.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Null behaves as false and selects the query without audit fields.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }


    }
}
