/*
 * Generated WCF message contract for the contract-notice documents request. Its single body part
 * is the query parameters contract. VSAGetContractNoticeDocumentsRequestMessage derives from it
 * and repeats its three constructors. The caller or request info handed to the public constructors
 * goes straight to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Under a message contract only members marked MessageBodyMember or MessageHeader become
    /// message parts. That leaves QueryParameters as the only one here, and ExtensionData is not
    /// sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class VSAGetContractNoticeDocumentsRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Stays null until assigned: no constructor here initializes it.
        /// </summary>
        private VSAGetContractNoticeDocumentsQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so other code outside the hierarchy cannot create a request without an
        /// IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected VSAGetContractNoticeDocumentsRequestMessageGenerated()
        {
        }

        public VSAGetContractNoticeDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public VSAGetContractNoticeDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public VSAGetContractNoticeDocumentsQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
