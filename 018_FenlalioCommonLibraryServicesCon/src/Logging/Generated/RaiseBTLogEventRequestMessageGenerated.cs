/*
 * Request message that submits a batch of BTLogDataContract entries in one call, with the batch as
 * its sole body member. The constructors pass either an IRequestCaller or a RequestMessageInfo to
 * the RequestMessageDataContract base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    [MessageContract()]
    public class RaiseBTLogEventRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields
        private CustomListDataContract<BTLogDataContract> _listOfBTLogs;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors
        /// <summary>
        /// Protected, so outside code has to supply caller or request info.
        /// RaiseBTLogEventRequestMessage exposes the same three constructor shapes.
        /// </summary>
        protected RaiseBTLogEventRequestMessageGenerated() { }
        public RaiseBTLogEventRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public RaiseBTLogEventRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion

        #region Properties
        /// <summary>
        /// The whole list travels as one body part. No size limit or null check is applied here.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BTLogDataContract> ListOfBTLogs
        {
            get
            {
                return this._listOfBTLogs;
            }
            set
            {
                this._listOfBTLogs = value;
            }
        }

        /// <summary>
        /// Not a message body member, so unknown data held here is not written into the message.
        /// </summary>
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
        #endregion
    }
}
