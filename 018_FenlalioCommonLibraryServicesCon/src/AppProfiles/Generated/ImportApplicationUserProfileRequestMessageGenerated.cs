/*
 * Carries an import request as a WCF message contract built on RequestMessageDataContract. Its
 * three string members, UploadedFileId, UploadedFileName and UploadedFileLocation, are message
 * body members. Each property reads and writes its backing field directly with no checks, so any
 * value, null included, goes out exactly as set. ImportApplicationUserProfileRequestMessage
 * derives from this class and only forwards its constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class ImportApplicationUserProfileRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived classes can call it; outside code must use one of the two
        /// public constructors, each of which passes its argument straight to
        /// RequestMessageDataContract.
        /// </summary>
        protected ImportApplicationUserProfileRequestMessageGenerated() : base() { }

        public ImportApplicationUserProfileRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ImportApplicationUserProfileRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        private string _uploadedFileId;

        private string _uploadedFileName;

        private string _uploadedFileLocation;

        /// <summary>
        /// Has no MessageBodyMember attribute and is marked NonSerialized, so it is not part of the
        /// message body; it only backs the ExtensionData property required by
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public string UploadedFileId
        {
            get { return _uploadedFileId;}
            set { _uploadedFileId = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string UploadedFileName
        {
            get { return _uploadedFileName;}
            set { _uploadedFileName = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string UploadedFileLocation
        {
            get { return _uploadedFileLocation;}
            set { _uploadedFileLocation = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        
        
    }
}
