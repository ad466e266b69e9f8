/*
 * Request body for counting messages by owner code, carried as two flat body members, OwnerCode
 * and isSent, instead of the nested parameters contract the buyer count uses. The constructors
 * forward their argument to RequestMessageDataContract unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated :
        RequestMessageDataContract, IExtensibleDataObject
    {
        private string _ownerCode;
        /// <summary>
        /// A plain bool: a request that never sets isSent sends false, and an unset value cannot be
        /// told apart from false.
        /// </summary>
        private bool _isSent;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; public creation requires an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated()
            : base()
        {
        }

        public CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember()]
        public string OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            {
                this._ownerCode = value;
            }
        }

        /// <summary>
        /// The lower-case property name becomes the body part name, so renaming it changes the
        /// message clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public bool isSent
        {
            get
            {
                return this._isSent;
            }
            set
            {
                this._isSent = value;
            }
        }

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
