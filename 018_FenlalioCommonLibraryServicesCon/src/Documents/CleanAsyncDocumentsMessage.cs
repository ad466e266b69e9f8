/*
 * Request and response message contracts for the clean async documents call. Each class only adds
 * constructors that pass through to its Generated base, where any body members are declared.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class CleanAsyncDocumentsRequestMessage : CleanAsyncDocumentsRequestMessageGenerated
    {
        protected CleanAsyncDocumentsRequestMessage()
        {
        }
        /// <summary>
        /// Chains to the Generated base, which hands the caller on to RequestMessageDataContract.
        /// </summary>
        public CleanAsyncDocumentsRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public CleanAsyncDocumentsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
    [System.ServiceModel.MessageContract]
    public class CleanAsyncDocumentsResponseMessage : CleanAsyncDocumentsResponseMessageGenerated
    {
        public CleanAsyncDocumentsResponseMessage()
        {
        }
    }
    
}
