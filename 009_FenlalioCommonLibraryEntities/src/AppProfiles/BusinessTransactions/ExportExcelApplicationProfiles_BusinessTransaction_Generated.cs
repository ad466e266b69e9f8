/*
 * Generated base for the application profile Excel export. It sets the default transaction name
 * CommonLibrary.AppProfiles.ExportExcelApplicationProfiles with isBillable false, exposes Input
 * and Output, and overrides credit queue handling. The input type has no members, and the output
 * carries the error list and the id of the created document.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using CoreHelper = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager;
using CommonLibrarySentences = Fenlalio.CommonLibrary.EntitiesBase.Helpers.CommonLibrarySentences;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public abstract class ExportExcelApplicationProfilesBusinessTransactionGenerated : BusinessTransaction  {
        public ExportExcelApplicationProfilesBusinessTransactionGenerated  (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.ExportExcelApplicationProfiles", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }

        public ExportExcelApplicationProfilesBusinessTransactionGenerated  (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public ExportExcelApplicationProfilesBusinessTransactionInput Input { get; set; }
        public ExportExcelApplicationProfilesBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement() {
            // Reports a credit event whose name is the transaction name with Event appended, for
            // example CommonLibrary.AppProfiles.ExportExcelApplicationProfilesEvent. The detail is
            // CreditInfoDetail, unless that is null, empty or whitespace, in which case the string
            // form of UniqueId is used.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                                                                  GetUserCode(), Name + "Event", Name,
                                                                  string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString():CreditInfoDetail);
        }
    }

    public class ExportExcelApplicationProfilesBusinessTransactionInputGenerated {
    }

    public class ExportExcelApplicationProfilesBusinessTransactionOuputGenerated : BusinessTransactionOutput {
        public CustomList<string> ErrorList { get; set; }
        /// <summary>
        /// Stays 0 unless the temporary document is created, because it is only set from the child
        /// transaction's DocumentID.
        /// </summary>
        public long ExportedDocId { get; set; }
    }
}
