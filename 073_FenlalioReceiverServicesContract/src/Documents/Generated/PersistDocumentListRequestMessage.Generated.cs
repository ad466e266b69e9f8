namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    
    /// <summary>
    /// Class that represents the message contract for <see cref="PersistDocumentListRequestMessage"/>message.
    /// </summary>
    [MessageContract]
    public class PersistDocumentListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Despite the plural name, DocumentsToCreate holds one document contract, not a list;
        /// callers send a single document per request.
        /// </summary>
        private FenlalioReceiverDocumentDataContract _documentsToCreate;
        /// <summary>
        /// Get or Set the DocumentsToCreate value.
        /// </summary>
        [MessageBodyMember]
        public FenlalioReceiverDocumentDataContract DocumentsToCreate
        {
            get
            {
                return _documentsToCreate;
            }
            set
            {
                _documentsToCreate = value;
            }
        }

		/// <summary>
		/// Unknown members received in this request are kept here for round-tripping and excluded
		/// from binary serialization.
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
        /// Protected constructor to prevent direct instantiation.
        /// </summary>
        protected PersistDocumentListRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Constructor with requester caller information.
        /// </summary>
        /// <param name="reqCaller">Caller information.</param>
        public PersistDocumentListRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor with request information.
        /// </summary>
        /// <param name="reqInfo">RequestMessageInfo</param>
        public PersistDocumentListRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }

}
