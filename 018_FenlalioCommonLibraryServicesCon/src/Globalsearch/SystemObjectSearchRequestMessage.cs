using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    /// <summary>
    /// Message that enquires about the content of a requests sent on the message body
    /// </summary>
    [MessageContract]
    public partial class SystemObjectSearchRequestMessage : SystemObjectSearchRequestMessageGenerated
    {
        /// <summary>
        /// Creates a new instance of <see cref="SystemObjectSearchRequestMessage"/>
        /// </summary>
        protected SystemObjectSearchRequestMessage() { }

        /// <summary>
        /// Creates a new instance of <see cref="SystemObjectSearchRequestMessage"/> given a <see cref="IRequestCaller"/>
        /// </summary>
        /// <param name="reqCaller">The <see cref="IRequestCaller"/></param>
        public SystemObjectSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        /// <summary>
        /// Creates a new instance of <see cref="SystemObjectSearchRequestMessage"/> given a <see cref="RequestMessageInfo"/>
        /// </summary>
        /// <param name="reqInfo">The <see cref="RequestMessageInfo"/></param>
        public SystemObjectSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }


    }
}
