/*
 * Generated WCF message contract for the contract-notice documents response. Its one body part is
 * a CustomListDataContract of result-set rows. VSAGetContractNoticeDocumentsResponseMessage
 * derives from it without adding members. Unlike the request message, it declares no constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class VSAGetContractNoticeDocumentsResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned, since no constructor or initializer sets it.
        /// </summary>
        private CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is the only member with MessageBodyMember, so it is the only message part of this
        /// class. Each item is a VSAGetContractNoticeDocumentsQueryResultSetDataContract, which
        /// requires all four of its strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<VSAGetContractNoticeDocumentsQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Has no message-part attribute, so it is not written into the response message.
        /// </summary>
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
