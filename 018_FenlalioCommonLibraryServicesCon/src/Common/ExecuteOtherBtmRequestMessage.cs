/*
 * Message contract for the ExecuteOtherBtm request. It declares no body members and passes each of
 * its three constructors straight to ExecuteOtherBtmRequestMessageGenerated, which holds BtmName
 * and BtmArguments.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [MessageContract()]
    public class ExecuteOtherBtmRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ExecuteOtherBtmRequestMessageGenerated
    {
        /// <summary>
        /// For internal use of deserializator.
        /// </summary>
        protected ExecuteOtherBtmRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Takes an IRequestCaller and hands it unchanged to the base; the RequestMessageInfo
        /// overload below does the same.
        /// </summary>
        public ExecuteOtherBtmRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public ExecuteOtherBtmRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
