/*
 * Concrete transaction that reads documents for a list of ids, with the work done in its generated
 * base. Each constructor forwards the context and calls SetEventInfo again after the base
 * constructor already has.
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
               public class DocumentGetByIdsOwnerModelListBusinessTransaction : DocumentGetByIdsOwnerModelListBusinessTransactionGenerated
                    {
                      public DocumentGetByIdsOwnerModelListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
                      {
                        SetEventInfo();
                      }

                      /// <summary>
                      /// Child form: it takes application, session and process info from the parent
                      /// and keeps the base's default name and non-billable flag.
                      /// </summary>
                      public DocumentGetByIdsOwnerModelListBusinessTransaction(BusinessTransaction parent)
                       : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                      {
                        SetEventInfo();
                      }

                        /// <summary>
                        /// Lets the caller set the transaction name and billable flag.
                        /// </summary>
                        public DocumentGetByIdsOwnerModelListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                      {
                        SetEventInfo();
                      }
                    }
}
