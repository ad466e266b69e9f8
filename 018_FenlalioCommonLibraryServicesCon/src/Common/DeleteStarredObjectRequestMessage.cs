/*
 * Message contract for the DeleteStarredObject request. It declares no body members of its own and
 * passes each of its three constructors straight to DeleteStarredObjectRequestMessageGenerated,
 * which holds the request fields.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [MessageContract()]
    public class DeleteStarredObjectRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DeleteStarredObjectRequestMessageGenerated
    {
        /// <summary>
        /// For internal use of deserializator.
        /// </summary>
        protected DeleteStarredObjectRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Takes an IRequestCaller and hands it unchanged to the base; the RequestMessageInfo
        /// overload below works the same way.
        /// </summary>
        public DeleteStarredObjectRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public DeleteStarredObjectRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
