/*
 * Makes the company-code-and-periodicity request a concrete WCF message contract without adding
 * any members. Each constructor forwards to the matching one in
 * GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [MessageContract()]
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage: GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated
    {
        #region Appended Code
        #endregion
      
        # region Constructors
        /// <summary>
        /// Protected like the base constructor, so outside code must pass a caller or request info,
        /// while derived types can still chain to this one.
        /// </summary>
        protected GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage() : base()
        {
        }
        
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        # endregion
    }
}
