/*
 * Search request message contract. Its single body member is a
 * FileExtensionSearchQueryParametersDataContract holding the filters. The two public constructors
 * hand an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract, and ExtensionData
 * preserves undeclared content.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [MessageContract]
    public class FileExtensionSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Starts null. A request sent without assigning QueryParameters reaches the receiver with
        /// null here, not with a parameters object whose filters are all unset.
        /// </summary>
        private FileExtensionSearchQueryParametersDataContract _queryParameters = null;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Construction
        /// <summary>
        /// Protected, so outside code uses one of the public constructors while derived messages
        /// can still chain to this one.
        /// </summary>
        protected FileExtensionSearchRequestMessageGenerated() : base()
        {
        }

        public FileExtensionSearchRequestMessageGenerated(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileExtensionSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The whole filter object travels as one element of the message body.
        /// </summary>
        [MessageBodyMember] 
        public FileExtensionSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return _queryParameters;
            }
            set
            {
                _queryParameters = value;
            }
        }

        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Holds content this type does not declare, so it is not lost on a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        #endregion
    }
}
