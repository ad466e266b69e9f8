/*
 * Holds the request and response messages for the archive operation that the archive client calls
 * as InitRetrieveFileModel. The request carries a numeric document id, a unique identifier string,
 * two optional context flags and an action name. The response returns a key, a file name, several
 * optional file flags, owner code and type lists, an access flag and two identifier strings. Each
 * message is a base class with fields and body-member properties plus a derived class that only
 * forwards constructors, and ExtensionData sits outside the message body.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Archive.Generated
{
    [System.ServiceModel.MessageContract()]
    public partial class InitRetrieveFileModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Nullable, so a request may leave the id unset and send null; nothing in this class
        /// requires either the id or DocUniqueIdentifier to be filled, or checks that the two
        /// agree.
        /// </summary>
        private System.Nullable<long> _documentId;

        /// <summary>
        /// Nullable bools, so three states travel: true, false, or null when never set.
        /// </summary>
        private System.Nullable<bool> _inCommunity;

        private System.Nullable<bool> _inPaymentGateway;

        private string _docUniqueIdentifier;

        /// <summary>
        /// Carried as a plain string; no format or value check is done here.
        /// </summary>
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so callers must construct the request with an IRequestCaller or a
        /// RequestMessageInfo for the base RequestMessageDataContract.
        /// </summary>
        protected InitRetrieveFileModelRequestMessageGenerated()
        {
        }

        public InitRetrieveFileModelRequestMessageGenerated(IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public InitRetrieveFileModelRequestMessageGenerated(RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }

        /// <summary>
        /// No Name is set on the body members, so each element takes its property name and a rename
        /// changes the wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DocumentId
        {
            get
            {
                return this._documentId;
            }
            set
            {
                this._documentId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InCommunity
        {
            get
            {
                return this._inCommunity;
            }
            set
            {
                this._inCommunity = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InPaymentGateway
        {
            get
            {
                return this._inPaymentGateway;
            }
            set
            {
                this._inPaymentGateway = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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

    [System.ServiceModel.MessageContract()]
    public partial class InitRetrieveFileModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The response fields start unset: strings and lists are null and nullable flags are null
        /// until the service fills them.
        /// </summary>
        private string _key;

        private string _filename;

        /// <summary>
        /// Each of these flags is a bool?, so null is distinct from false; read them with HasValue
        /// or GetValueOrDefault, because reading Value on null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<bool> _isTempFile;

        private System.Nullable<bool> _isPublicFile;

        private System.Nullable<bool> _isAsyncFile;

        private System.Nullable<bool> _isPaidFile;

        /// <summary>
        /// Two independent lists; this class keeps no relation between them, such as equal lengths,
        /// and the setters store the list references as given.
        /// </summary>
        private CustomListDataContract<string> _ownerCodes;

        private CustomListDataContract<string> _ownerTypes;

        /// <summary>
        /// Also a bool?, so an unset HasAccess reads as null rather than false.
        /// </summary>
        private System.Nullable<bool> _hasAccess;

        /// <summary>
        /// DocUniqueIdentifier and DocumentUniqueIdentifier are separate body parts, so setting one
        /// never sets the other.
        /// </summary>
        private string _docUniqueIdentifier;

        private string _documentUniqueIdentifier;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Filename
        {
            get
            {
                return this._filename;
            }
            set
            {
                this._filename = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsTempFile
        {
            get
            {
                return this._isTempFile;
            }
            set
            {
                this._isTempFile = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPublicFile
        {
            get
            {
                return this._isPublicFile;
            }
            set
            {
                this._isPublicFile = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsAsyncFile
        {
            get
            {
                return this._isAsyncFile;
            }
            set
            {
                this._isAsyncFile = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPaidFile
        {
            get
            {
                return this._isPaidFile;
            }
            set
            {
                this._isPaidFile = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> OwnerCodes
        {
            get
            {
                return this._ownerCodes;
            }
            set
            {
                this._ownerCodes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> OwnerTypes
        {
            get
            {
                return this._ownerTypes;
            }
            set
            {
                this._ownerTypes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccess
        {
            get
            {
                return this._hasAccess;
            }
            set
            {
                this._hasAccess = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUniqueIdentifier
        {
            get
            {
                return this._documentUniqueIdentifier;
            }
            set
            {
                this._documentUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Without MessageBodyMember this property is not part of the message body; it only fulfils
        /// IExtensibleDataObject.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
	[System.ServiceModel.MessageContractAttribute()]
    public partial class InitRetrieveFileModelRequestMessage : Generated.InitRetrieveFileModelRequestMessageGenerated
    {

        /// <summary>
        /// Forwards to the protected base constructor, so public creation still requires caller
        /// information.
        /// </summary>
        protected InitRetrieveFileModelRequestMessage()
        {
        }

        public InitRetrieveFileModelRequestMessage(IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public InitRetrieveFileModelRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }

	[System.ServiceModel.MessageContractAttribute()]
	public partial class InitRetrieveFileModelResponseMessage : Generated.InitRetrieveFileModelResponseMessageGenerated
	{
		
		/// <summary>
		/// Public and parameterless, unlike the request, so a response can be built empty and
		/// filled in.
		/// </summary>
		public InitRetrieveFileModelResponseMessage()
		{
		}
	}
}
