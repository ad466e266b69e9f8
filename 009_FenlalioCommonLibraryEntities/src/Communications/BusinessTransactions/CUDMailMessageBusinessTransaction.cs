/*
 * Concrete mail message create/update/delete transaction. All saving logic is inherited from the
 * abstract generated base. These constructors only forward the context to that base and then call
 * SetEventInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Implementation of Business transaction for interface CUDMailMessage_
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// Documentation:
	/// MailMessage
	/// </remarks>
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionOuput" />
    public class CUDMailMessageBusinessTransaction : CUDMailMessageBusinessTransactionGenerated
    {
        /// <summary>
        /// Keeps the base's fixed transaction name and passes a non-billable flag.
        /// </summary>
        public CUDMailMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs only after the whole base constructor chain has finished.
            SetEventInfo();
        }
        /// <summary>
        /// Builds a transaction from the application, session and process info of an existing one.
        /// A null parent throws NullReferenceException before any base constructor runs.
        /// </summary>
        public CUDMailMessageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Lets the caller choose the transaction name and the billing flag instead of the
        /// defaults.
        /// </summary>
        public CUDMailMessageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
