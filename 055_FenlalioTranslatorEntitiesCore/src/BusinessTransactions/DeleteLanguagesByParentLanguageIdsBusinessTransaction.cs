/*
 * Creates the concrete DeleteLanguagesByParentLanguageIds transaction over its generated base.
 * Every constructor passes its context to the base and then calls SetEventInfo, running it again
 * after the base constructor's own call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public partial class DeleteLanguagesByParentLanguageIdsBusinessTransaction : DeleteLanguagesByParentLanguageIdsBusinessTransactionGenerated
    {

        public DeleteLanguagesByParentLanguageIdsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes application, session and process info from the parent transaction. It keeps the
        /// default name "Translator.Core.DeleteLanguagesByParentLanguageIds" and the non-billable
        /// flag set by the base's three-argument constructor.
        /// </summary>
        public DeleteLanguagesByParentLanguageIdsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DeleteLanguagesByParentLanguageIdsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
