/*
 * Saves a message supplied by the caller as unsent and unsigned, stamps the current UTC time only
 * when it has no date yet, and returns the same instance. Its event is raised only for messages
 * sent by a company other than the logged-in one.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class SaveMessageBusinessTransaction : SaveMessageBusinessTransactionGenerated
    {
        public SaveMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SaveMessageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,
                   parent.SessionInfo,
                   parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveMessageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Input.Message.isSent = false;
            Input.Message.isSigned = false;
            // An existing date is kept, so a message dated earlier stays dated earlier. The
            // save-and-serialize transaction always overwrites the date instead.
            if (!Input.Message.MessageDate.HasValue)
            {
                Input.Message.MessageDate = DateTime.UtcNow;
            }

            Input.Message.Persist();
            Output = new SaveMessageBusinessTransactionOuput();
            Output.Message = Input.Message;
        }

        protected override void RaiseEvent()
        {
            // Saving a message that the logged-in company sent itself raises no event.
            if (Input.Message.SentByCompanyCode != BusinessTransaction.CurrentContext.LoginCompanyCode)
            {
                base.RaiseEvent();
            }
        }
    }
}
