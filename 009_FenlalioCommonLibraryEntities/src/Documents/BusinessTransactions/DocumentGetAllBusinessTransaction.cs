/*
 * Concrete transaction that lists all documents; the generated base does the work. Each
 * constructor forwards the context and repeats the SetEventInfo call the base constructor already
 * made.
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
               public class DocumentGetAllBusinessTransaction : DocumentGetAllBusinessTransactionGenerated
                    {
                      public DocumentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
                      {
                        SetEventInfo();
                      }

                      /// <summary>
                      /// Uses the parent's application, session and process info and keeps the
                      /// default name and non-billable flag.
                      /// </summary>
                      public DocumentGetAllBusinessTransaction(BusinessTransaction parent)
                       : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                      {
                        SetEventInfo();
                      }

                        /// <summary>
                        /// Lets the caller pick the transaction name and billing flag.
                        /// </summary>
                        public DocumentGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                      {
                        SetEventInfo();
                      }
                    }
}
