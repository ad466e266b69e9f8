/*
 * WCF message contract for the last-starred-objects request: it carries the query parameters in
 * the message body, and RequestMessageDataContract receives the caller or request info.
 * LastStarredObjectsRequestMessage derives from it and forwards the same three constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public partial class LastStarredObjectsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code cannot build a request without a caller or request info;
        /// subclasses can still chain to it.
        /// </summary>
        protected LastStarredObjectsRequestMessageGenerated() {
        
        }
        
    	/// <summary>
    	/// Each public constructor passes its argument straight to the RequestMessageDataContract
    	/// base and sets no body member.
    	/// </summary>
    	public LastStarredObjectsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { 
    	}

    	public LastStarredObjectsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { 
    	}
        
        private LastStarredObjectsQueryParametersDataContract _queryParameters;
        /// <summary>
        /// MessageBodyMember places the parameters in the body of the message.
        /// </summary>
        [MessageBodyMember]
        public LastStarredObjectsQueryParametersDataContract QueryParameters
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

        /// <summary>
        /// NonSerialized excludes the extension data from Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
