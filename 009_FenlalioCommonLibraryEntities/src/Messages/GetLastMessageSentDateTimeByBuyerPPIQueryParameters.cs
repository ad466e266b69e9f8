/*
 * Parameter object with one BuyerPPI string, created empty and filled by property before it is
 * passed on.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetLastMessageSentDateTimeByBuyerPPIQueryParameters
    public class GetLastMessageSentDateTimeByBuyerPPIQueryParameters : BaseEntity4Search
    {
        public string BuyerPPI { get; set; }

        public GetLastMessageSentDateTimeByBuyerPPIQueryParameters()
        {
        }
    }
#endregion
}
