/*
 * Saves a message exactly as the caller supplies it, leaving its sent and signed flags and its
 * date unchanged, and returns that same instance as output. After persisting, it fills the
 * transaction's process info with the message's buyer and supplier PPI, unique identifier and
 * class name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class SaveMessageAsDraftBusinessTransaction : SaveMessageAsDraftBusinessTransactionGenerated
    {
        public SaveMessageAsDraftBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SaveMessageAsDraftBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,
                   parent.SessionInfo,
                   parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveMessageAsDraftBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The output exists before Persist runs, so if Persist throws, the output holds no
            // message.
            Output = new SaveMessageAsDraftBusinessTransactionOuput();
            Input.Message.Persist();
            // The caller's own message object is returned, not a reloaded copy.
            Output.Message = Input.Message;
            EventHelper.FillBusinessTransactionProcessInfo(CurrentContext, Input.Message.BuyerPPI, Input.Message.SupplierPPI, Input.Message.UniqueIdentifier.ToString(), Input.Message.ClassName, null);
        }
    }
}
