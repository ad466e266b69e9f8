/*
 * Marks a stored message as sent and signed. It reloads the message by id, stamps the current UTC
 * time, records the signed file key and signature key from the input, and persists the message.
 * The output carries no message.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class SendAndSignMessageBusinessTransaction : SendAndSignMessageBusinessTransactionGenerated
    {
        public SendAndSignMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SendAndSignMessageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo,
                   parent.SessionInfo,
                   parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SendAndSignMessageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Unlike the save transactions, this one takes the message from the repository by id
            // rather than from the caller.
            var message = MessageGenerated.Repository.GetById(Input.MessageId);

            message.isSent = true;
            message.isSigned = true;
            message.MessageDate = DateTime.UtcNow;
            // Both keys are stored as given, and nothing here checks them against the archive.
            message.SignedMessageKey = Input.FileKey;
            message.SignatureKey = Input.SignatureKey;
            message.Persist();
            Output = new SendAndSignMessageBusinessTransactionOuput();
        }
    }
}
