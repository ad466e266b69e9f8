using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetById Class
    /// </summary>
    public class StringValuePairGetByIdBusinessTransaction : StringValuePairGetByIdBusinessTransactionGenerated
    {
        #region Custom Constructor

        /// <summary>
        /// Constructor Assiging External References (Application Info, Session Info and Process Info
        /// </summary>
        public StringValuePairGetByIdBusinessTransaction(
                Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo
                )
            : base (applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already run SetEventInfo, so it runs twice here and must
            // tolerate repeat calls.
            SetEventInfo();
        }

        /// <summary>
            /// Constructor Supplying a BusinessTransaction to be the parent of the current businessTransaction instance
            /// </summary>
            public StringValuePairGetByIdBusinessTransaction(
                Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent
                )
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The parent's application, session and process info are shared with this child, so a
            // null parent fails before any base work; the default name and non-billable flag
            // apply.
            SetEventInfo();
        }

        /// <summary>
        /// Public Constructor providing override for isBillable
        /// </summary>
        public StringValuePairGetByIdBusinessTransaction(
            string btName,
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable
            )
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller's name and billing flag replace the defaults; SetEventInfo runs again
            // after the base call.
            SetEventInfo();
        }
        #endregion
    }
}
