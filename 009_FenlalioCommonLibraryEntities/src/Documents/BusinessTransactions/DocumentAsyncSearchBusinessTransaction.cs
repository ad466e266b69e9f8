/*
 * Concrete async-document search transaction; all behaviour comes from its generated base. Each
 * constructor only forwards the context and calls SetEventInfo once more after the base has called
 * it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Extensions;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
               public class DocumentAsyncSearchBusinessTransaction : DocumentAsyncSearchBusinessTransactionGenerated
                    {
                      public DocumentAsyncSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
                      {
                        SetEventInfo();
                      }

                      /// <summary>
                      /// Child-transaction form: it takes application, session and process info
                      /// from the parent and keeps the base's fixed name and non-billable setting.
                      /// </summary>
                      public DocumentAsyncSearchBusinessTransaction(BusinessTransaction parent)
                       : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                      {
                        SetEventInfo();
                      }

                        /// <summary>
                        /// Passes a caller-chosen name and billable flag unchanged to the base.
                        /// </summary>
                        public DocumentAsyncSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                      {
                        SetEventInfo();
                      }
                    }
}
