/*
 * Defines a request message contract carrying a user image entirely as strings: the image, its
 * crop data and a photo file id. It also carries a bool InCommunity flag and
 * ControllerInitActionName, each as a message body part. The public constructors pass an
 * IRequestCaller or a RequestMessageInfo to RequestMessageDataContract, and the protected
 * parameterless one is used by derived classes.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitUserImageUploaderModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The image and its crop data are opaque strings here. This class neither parses nor
        /// checks their content, so any format rules belong to the code that builds or reads the
        /// request.
        /// </summary>
        private string _userImage;
        
        private string _userImageCropData;
        
        /// <summary>
        /// A string id, whereas the matching response also carries a nullable long UserPhotoDocId.
        /// The two are different members and are not converted into each other here.
        /// </summary>
        private string _userPhotoFileId;

        /// <summary>
        /// A plain bool, unlike the nullable flags in other requests. A request that never sets it
        /// sends false, which cannot be told apart from an explicit false.
        /// </summary>
        private bool _inCommunity;

        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so callers outside the hierarchy must supply a caller or request info through
        /// a public constructor.
        /// </summary>
        protected InitUserImageUploaderModelRequestMessageGenerated() { }

        public InitUserImageUploaderModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitUserImageUploaderModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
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
        public string UserImageCropData
        {
            get
            {
                return this._userImageCropData;
            }
            set
            {
                this._userImageCropData = value;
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
}
