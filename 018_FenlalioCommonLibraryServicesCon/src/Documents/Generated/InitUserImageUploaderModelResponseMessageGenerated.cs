/*
 * Defines a response message contract that returns user-image details. It has six string body
 * parts (path, image, photo file id, image data, whitelist ids and a show-block-form value), a
 * nullable long document id and a bool InCommunity flag. Every property stores and returns its
 * field unchanged, so no value is derived from another and nothing checks that the path, file id
 * and document id refer to the same image.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitUserImageUploaderModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _userImagePath;

        private string _userImage;
        
        private string _userPhotoFileId;
        
        /// <summary>
        /// Image data travels as one string. Any encoding of binary content into text is handled by
        /// the code that sets or reads it, not here.
        /// </summary>
        private string _imageData;
        
        /// <summary>
        /// A single string rather than a list type, so splitting it into separate ids is left to
        /// the reader.
        /// </summary>
        private string _whiteListIds;
        
        /// <summary>
        /// Typed as string rather than bool, and the class does not restrict it to any set of
        /// values.
        /// </summary>
        private string _showBlockForm;

        /// <summary>
        /// Null when no document id is supplied, which keeps "none" apart from an id of 0.
        /// </summary>
        private System.Nullable<long> _userPhotoDocId;

        /// <summary>
        /// Non-nullable, so it reads as false when never set. It has the same bool type as the
        /// request's InCommunity, so the value can be copied across directly.
        /// </summary>
        private bool _inCommunity;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserImagePath
        {
            get
            {
                return this._userImagePath;
            }
            set
            {
                this._userImagePath = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserImage
        {
            get
            {
                return this._userImage;
            }
            set
            {
                this._userImage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserPhotoFileId
        {
            get
            {
                return this._userPhotoFileId;
            }
            set
            {
                this._userPhotoFileId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImageData
        {
            get
            {
                return this._imageData;
            }
            set
            {
                this._imageData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WhiteListIds
        {
            get
            {
                return this._whiteListIds;
            }
            set
            {
                this._whiteListIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ShowBlockForm
        {
            get
            {
                return this._showBlockForm;
            }
            set
            {
                this._showBlockForm = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> UserPhotoDocId
        {
            get
            {
                return this._userPhotoDocId;
            }
            set
            {
                this._userPhotoDocId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool InCommunity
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
