namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Business transaction that doesnt create a log.
    ///</summary>
    public class IncognitoBusinessTransaction : BusinessTransaction
    {
        ///<summary>
        /// Creates a new instance of this class.
        ///</summary>
        public IncognitoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("TestBusinessTransaction", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        ///<inheritdoc />
        public override bool ShouldCreateLog
        {
            // Always false, so this transaction type never creates a log whatever the base class
            // would decide.
            get { return false; }
        }        
    }
}
