// Output Transforms for the InitMessageDisplayModel and MessageTemplateDeactivate operations:
// a null output gives a null response, otherwise a new response is created and filled.
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        public static InitMessageDisplayModelResponseMessage Transform(InitMessageDisplayModelBusinessTransactionOuput btOutput)
        {
            InitMessageDisplayModelResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new InitMessageDisplayModelResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }

        public static MessageTemplateDeactivateResponseMessage Transform(MessageTemplateDeactivateBusinessTransactionOuput btOutput)
        {
            MessageTemplateDeactivateResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new MessageTemplateDeactivateResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }

        // The deactivate output carries nothing to copy.
        public static void Fill(MessageTemplateDeactivateResponseMessage dc, MessageTemplateDeactivateBusinessTransactionOuput btOutput)
        {
        }
    }
}
