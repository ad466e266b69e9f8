/*  This file is for extending the class when the property AlwaysExtendPartialClass == true for BTPM entity or BusinessTransactionGenerated.cs file can't be regenerated due to customizations in file.
 *  In the first scenario, code is generated only first time, and if file exists it is not regenerated unless manually deleted. 
 * */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions  {
    /// <summary>
    /// Class BusinessTransaction
    /// </summary>
    public partial class CUDBatchInputProcessParameterBusinessTransaction : CUDBatchInputProcessParameterBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo also runs in the base constructor, so it runs twice for each instance.
        /// </summary>
        public CUDBatchInputProcessParameterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from a parent operation, so it runs in
        /// the same context.
        /// </summary>
        public CUDBatchInputProcessParameterBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes the given name and billing flag on to the base instead of the defaults.
        /// </summary>
        public CUDBatchInputProcessParameterBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
