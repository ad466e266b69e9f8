/*
 * Defines the WCF response for removing message attachments, reporting an attachment list, a
 * success flag and an error text. It has no constructors of its own, so it is created through the
 * implicit public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class RemoveMessageAttachmentsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until the service assigns a list; this class does not say whether it holds the
        /// remaining attachments or the removed ones.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _messageAttachments;
        
        /// <summary>
        /// Defaults to false, so a response the service never fills in reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Independent of Success here; nothing keeps it null on success or set on failure.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Left out of formatter serialization; backs the IExtensibleDataObject property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> MessageAttachments
        {
            get
            {
                return this._messageAttachments;
            }
            set
            {
                this._messageAttachments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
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
