
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    /// <summary>
    /// Business transaction used to late persist entities.
    /// </summary>
    public class LatePersisterBusinessTransaction : BusinessTransaction
    {
        ///<summary>
        /// Creates a new instance of this class.
        ///</summary>
        public LatePersisterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
                                                ProcessInfo processInfo)
            : base("LatePersist", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        ///<inheritdoc />
        public override bool ShouldCreateLog
        {
            // Always false: late persistence runs without a transaction log of its own.
            get { return false; }
        }
    }
}
