/*
 * Concrete blacklist transaction; it adds only constructors and inherits the query from the
 * generated base.
 */
using System.Xml; //System.Xml
using System.Transactions; //System.Transactions


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class FileExtensionBlackListBusinessTransaction : FileExtensionBlackListBusinessTransactionGenerated
    {
        /// <summary>
        /// Keeps the generated base's fixed name and non-billable setting.
        /// </summary>
        public FileExtensionBlackListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Builds a transaction from an existing one by reusing its application, session and
        /// process info.
        /// </summary>
        public FileExtensionBlackListBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller override both the transaction name and the billing flag.
        /// </summary>
        public FileExtensionBlackListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
