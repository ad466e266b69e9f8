/*
 * Response body for the owner-code count, in which QueryResult holds the result set with
 * MessagesTotal. With no declared constructor the default public one applies, leaving QueryResult
 * null until set.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CountSentOrReceivedMessagesByOwnerCodeResponseMessageGenerated :
        ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A reader must handle null here before reading MessagesTotal.
        /// </summary>
        private CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract _queryResult;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract QueryResult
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
        /// Has no MessageBodyMember, so it is kept locally for IExtensibleDataObject and not sent
        /// as a body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
