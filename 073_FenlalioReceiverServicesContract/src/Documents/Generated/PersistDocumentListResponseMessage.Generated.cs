namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    
    /// <summary>
    /// Class that represents the message contract for <see cref="PersistDocumentListResponseMessage"/>message.
    /// </summary>
    [MessageContract]
    public class PersistDocumentListResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// DocumentsPersisted is a plain bool, so an unset response reads as false and cannot be
        /// told apart from an explicit failure flag.
        /// </summary>
        private System.Boolean _documentsPersisted;
        /// <summary>
        /// Get or Set the DocumentsPersisted value.
        /// </summary>
        [MessageBodyMember]
        public System.Boolean DocumentsPersisted
        {
            get
            {
                return _documentsPersisted;
            }
            set
            {
                _documentsPersisted = value;
            }
        }

        /// <summary>
        /// CreatedDocuments, like the request member, is one document contract rather than a list,
        /// and may be null.
        /// </summary>
        private FenlalioReceiverDocumentDataContract _createdDocuments;
        /// <summary>
        /// Get or Set the CreatedDocuments value.
        /// </summary>
        [MessageBodyMember]
        public FenlalioReceiverDocumentDataContract CreatedDocuments
        {
            get
            {
                return _createdDocuments;
            }
            set
            {
                _createdDocuments = value;
            }
        }

		/// <summary>
		/// Extension data keeps unknown members for round-tripping; it is left out of binary
		/// serialization by NonSerialized.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Get or Set the extension data field.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistDocumentListResponseMessage"/> class. 
        /// </summary>
        public PersistDocumentListResponseMessageGenerated() : 
                base()
        {
        }

    }

}
