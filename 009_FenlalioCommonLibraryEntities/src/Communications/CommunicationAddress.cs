/*
 * Chooses a communication address's unique identifier: it reuses the identifier of the first
 * non-null link, checked as inbox sender, inbox recipients, outbox sender, then outbox recipients.
 */
using System;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[Serializable]
	public class CommunicationAddress : CommunicationAddressGenerated
	{
	    public override string GenerateUniqueIdentifier()
	    {
	        if (InboxItemSender != null)
	        {
	            return InboxItemSender.UniqueIdentifier;
	        }
	        else if(InboxItemRecipients != null)
	        { 
	            return InboxItemRecipients.UniqueIdentifier;
	        }
	        else if (OutboxItemSender != null)
	        {
	            return OutboxItemSender.UniqueIdentifier;
	        }
	        else if (OutboxItemRecipients != null)
	        {
	            return OutboxItemRecipients.UniqueIdentifier;
	        }

	        // Reached only when all four links are null, so a new value comes from the
	        // communication-address counter.
	        return Counter.NextValue(CounterName.CommunicationAddress);
	    }
	}
}
