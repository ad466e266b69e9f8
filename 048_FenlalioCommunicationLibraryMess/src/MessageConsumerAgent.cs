/*
 * Supplies a consumer agent whose item handling never reads the inbox item and builds its whole
 * result from the base class success helper applied to the given recipients.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Community.Contracts.Tendering;

namespace Fenlalio.Communication.Library.MessageConsumerAgent
{
    public class MessageConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// Process an item of the list of items
        /// </summary>
        /// <param name="item"></param>
        /// <param name="targetRecipients"></param>
        /// <returns></returns>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            
            // The item argument is ignored, so any content it carries passes through unprocessed.
            return AddSuccessToProcessReportList(targetRecipients);
        } 
    }
}
