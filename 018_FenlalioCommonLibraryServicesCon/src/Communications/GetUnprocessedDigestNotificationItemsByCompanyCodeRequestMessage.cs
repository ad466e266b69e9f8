/*
 * Makes the company-code request a concrete WCF message contract with no added members. Each
 * constructor forwards to the matching one in
 * GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [MessageContract()]
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage: GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated
    {
        #region Appended Code
        #endregion
      
        # region Constructors
        /// <summary>
        /// Kept protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage() : base()
        {
        }
        
        public GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        # endregion
    }
}
