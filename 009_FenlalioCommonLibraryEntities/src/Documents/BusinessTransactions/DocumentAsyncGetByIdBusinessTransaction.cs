/*
 * Concrete transaction that reads one async document by id. The input, output and execution all
 * come from the generated base. Each constructor forwards the context and then calls SetEventInfo
 * again, after the base constructor has already called it.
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
               public class DocumentAsyncGetByIdBusinessTransaction : DocumentAsyncGetByIdBusinessTransactionGenerated
                    {
                      public DocumentAsyncGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
                      {
                        SetEventInfo();
                      }

                      /// <summary>
                      /// Runs as a child transaction: it reuses the parent's application, session
                      /// and process info and keeps the base's fixed name and non-billable flag.
                      /// </summary>
                      public DocumentAsyncGetByIdBusinessTransaction(BusinessTransaction parent)
                       : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                      {
                        SetEventInfo();
                      }

                        /// <summary>
                        /// Lets the caller choose the transaction name and billing flag instead of
                        /// the defaults.
                        /// </summary>
                        public DocumentAsyncGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                      {
                        SetEventInfo();
                      }
                    }
}
