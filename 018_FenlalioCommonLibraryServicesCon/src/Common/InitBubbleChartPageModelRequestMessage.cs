/*
 * Declares the request for initializing the bubble chart page model as a WCF message contract over
 * its generated base. It adds only constructors, which pass an IRequestCaller or a
 * RequestMessageInfo straight to the base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class InitBubbleChartPageModelRequestMessage : InitBubbleChartPageModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while derived classes
        /// can still reach the parameterless base constructor.
        /// </summary>
        protected InitBubbleChartPageModelRequestMessage() : base()
        {
        }
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="reqCaller">Client that is making the call to the service</param>
        public InitBubbleChartPageModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="reqInfo">RequestInfo containing the information about the request to execute (or being executed)</param>
        public InitBubbleChartPageModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
