/*
 * Parameter object holding a single BuyerPPI string; it is built through the empty constructor and
 * then filled by property assignment.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters
    public class GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters : BaseEntity4Search
    {
        public string BuyerPPI { get; set; }

        public GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters()
        {
        }
    }
#endregion
}
