/*
 * Request message contract for an indexed search, carrying the query parameters as one body part.
 * Each constructor forwards either a caller or request info to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public partial class MessageTemplateIndexedSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null unless assigned; nothing here enforces that a request carries parameters, even
        /// though CompanyCode and OwnedOnly inside them are required on the wire.
        /// </summary>
        private MessageTemplateIndexedSearchQueryParametersDataContract _queryParameters;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected parameterless constructor, reachable only from subclasses such as
        /// MessageTemplateIndexedSearchRequestMessage.
        /// </summary>
        protected MessageTemplateIndexedSearchRequestMessageGenerated()
        {
        }

        public MessageTemplateIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public MessageTemplateIndexedSearchQueryParametersDataContract QueryParameters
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

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
