/*
 * Holds the one input of a message count query; callers create it with the empty constructor and
 * set BuyerPPI before use.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region CountMessagesReceivedByBuyerPPIQueryParameters
    public class CountMessagesReceivedByBuyerPPIQueryParameters : BaseEntity4Search
    {
        public string BuyerPPI { get; set; }

        public CountMessagesReceivedByBuyerPPIQueryParameters()
        {
        }
    }
#endregion
}
