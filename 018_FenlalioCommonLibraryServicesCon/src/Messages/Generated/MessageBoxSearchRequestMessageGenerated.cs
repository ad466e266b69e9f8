/*
 * Wraps the search parameters in a WCF message contract request, with the parameters object as the
 * single body member. The caller or request info is handed to the base request type. Code outside
 * the class hierarchy must construct it with either an IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using C = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
	[System.ServiceModel.MessageContractAttribute()]
	public class MessageBoxSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private MessageBoxSearchQueryParametersDataContract _queryParameters;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only derived types can call this. Public construction must supply a caller or request
        /// info, which is passed to the base unchanged.
        /// </summary>
        protected MessageBoxSearchRequestMessageGenerated() {}

        public MessageBoxSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        public MessageBoxSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        
        /// <summary>
        /// Placed in the message body. No check here requires it to be set before the message is
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageBoxSearchQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
