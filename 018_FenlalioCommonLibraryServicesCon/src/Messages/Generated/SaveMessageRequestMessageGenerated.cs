/*
 * Request message contract for saving a message: the MessageDataContract itself, sender and signer
 * codes, a consumer flag, a target box, a dossier identifier and an owner side, each exposed as a
 * WCF body part. The protected parameterless constructor forces callers through the constructors
 * that pass an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract.
 * SaveMessageRequestMessage mirrors those three constructors without adding members. Every
 * property is a direct field accessor with no validation, so this class accepts any combination of
 * values, including all null.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SaveMessageRequestMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Excluded from field-based formatting. The ExtensionData property is not a body member,
        /// so this value is never part of the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private MessageDataContract _message;

        /// <summary>
        /// The sender and signer codes are independent strings. Nothing here requires
        /// SignedByUserCode to match or to differ from SentByUserCode.
        /// </summary>
        private string _sentByCompanyCode;

        private string _sentByUserCode;

        private string _signedByUserCode;

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: null when the caller never set it, then true or
        /// false. A receiver can therefore treat null differently from false.
        /// </summary>
        private System.Nullable<bool> _messageConsumer;

        /// <summary>
        /// The lower-case name isBeingSentTo is kept as written. Because the attribute sets no
        /// Name, that exact spelling also becomes the body part's element name.
        /// </summary>
        private MessageBoxDataContract _isBeingSentTo;

        private string _originatorDossierUniqueIdentifier;

        /// <summary>
        /// Nullable wrapper over MailOwnerSideDataContract from the Communications namespace. Null
        /// marks that no owner side was chosen, which the non-nullable form could not express
        /// because a value type always holds a value.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract> _ownerSide;

        /// <summary>
        /// SaveMessageRequestMessageGenerated
        /// </summary>
        protected SaveMessageRequestMessageGenerated() {}

        /// <summary>
        /// SaveMessageRequestMessageGenerated
        /// </summary>
        public SaveMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// SaveMessageRequestMessageGenerated
        /// </summary>
        public SaveMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo) { }

        /// <summary>
        /// Message
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageDataContract Message
        {
            // Body parts without an Order are written alphabetically rather than in declaration
            // order. Renaming a property therefore moves its element in the message, while
            // reordering the declarations does not.
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        /// <summary>
        /// SentByCompanyCode
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SentByCompanyCode
        {
            get
            {
                return this._sentByCompanyCode;
            }
            set
            {
                this._sentByCompanyCode = value;
            }
        }

        /// <summary>
        /// SentByUserCode
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SentByUserCode
        {
            get
            {
                return this._sentByUserCode;
            }
            set
            {
                this._sentByUserCode = value;
            }
        }

        /// <summary>
        /// SignedByUserCode
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignedByUserCode
        {
            get
            {
                return this._signedByUserCode;
            }
            set
            {
                this._signedByUserCode = value;
            }
        }

        /// <summary>
        /// MessageConsumer
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MessageConsumer
        {
            get
            {
                return this._messageConsumer;
            }
            set
            {
                this._messageConsumer = value;
            }
        }

        /// <summary>
        /// isBeingSentTo
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageBoxDataContract isBeingSentTo
        {
            get
            {
                return this._isBeingSentTo;
            }
            set
            {
                this._isBeingSentTo = value;
            }
        }

        /// <summary>
        /// OriginatorDossierUniqueIdentifier
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OriginatorDossierUniqueIdentifier
        {
            get
            {
                return this._originatorDossierUniqueIdentifier;
            }
            set
            {
                this._originatorDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// OwnerSide
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract> OwnerSide
        {
            get
            {
                return this._ownerSide;
            }
            set
            {
                this._ownerSide = value;
            }
        }

        /// <summary>
        /// ExtensionData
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
#pragma warning restore
