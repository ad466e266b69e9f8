/*
 * Makes the inbox dashboard search request a concrete WCF message contract that adds no members.
 * Its constructors forward to the matching ones in
 * InboxItemDashboardSearchRequestMessageGenerated.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [MessageContract()]
    public class InboxItemDashboardSearchRequestMessage: InboxItemDashboardSearchRequestMessageGenerated
    {
        #region Appended Code
        #endregion
      
        # region Constructors
        /// <summary>
        /// Protected, so outside code must create the request with an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected InboxItemDashboardSearchRequestMessage() : base()
        {
        }
        
        public InboxItemDashboardSearchRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InboxItemDashboardSearchRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        # endregion
    }
}
