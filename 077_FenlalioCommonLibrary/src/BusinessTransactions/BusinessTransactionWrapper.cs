using System;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Executes a custom delegate in the context of a business transaction.
    ///</summary>
    public class BusinessTransactionWrapper : BusinessTransaction
    {
        private Action _executeDelegate;
        ///<summary>
        /// Creates a new instance of this class.
        ///</summary>
        public BusinessTransactionWrapper(Action executeDelegate, string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(name, applicationInfo, sessionInfo, processInfo, false)
        {
            // Checked here so a missing delegate fails at construction rather than later inside
            // the transaction run.
            if (executeDelegate == null)
            {
                throw new ArgumentNullException("executeDelegate");
            }
            this._executeDelegate = executeDelegate;
        }

        ///<inheritdoc />
        protected override void ExecuteInternal()
        {
            // Exceptions from the delegate propagate out of ExecuteInternal unchanged.
            this._executeDelegate();
        }
    }
}
