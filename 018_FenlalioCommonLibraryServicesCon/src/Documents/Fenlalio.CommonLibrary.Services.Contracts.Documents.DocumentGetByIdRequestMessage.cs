/*
 * Request message for fetching one document by Id. It only forwards constructors to the generated
 * base, and the protected parameterless one makes outside code pass an IRequestCaller or
 * RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Request Message for DocumentGetById operation
    /// </summary>
    [MessageContract]
    public class DocumentGetByIdRequestMessage : DocumentGetByIdRequestMessageGenerated
    {
        protected DocumentGetByIdRequestMessage() { }
        public DocumentGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public DocumentGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
