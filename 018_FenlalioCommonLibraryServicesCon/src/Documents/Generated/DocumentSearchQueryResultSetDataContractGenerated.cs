/*
 * Describes one document row returned by a search: its id, name, description, file reference, user
 * code, upload time, signature state and two type strings. Every data member is marked required,
 * so a reply missing any element fails to deserialize. Value-type members are always sent, even if
 * never assigned: Id and CountSignature go out as 0, IsSigned as false and UploadedDateTime as
 * DateTime.MinValue.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No Name is set, so the contract name here is the class name; the derived class renames it
    /// DocumentSearchQueryResultSet.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.docarchive.example/commonlibrary/Documents")]
    public class DocumentSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Unlike the query parameters, these value fields are not nullable, so this contract
        /// cannot express an unknown id, count or upload time.
        /// </summary>
        private long _id;
        private string _description;
        private string _fileId;
        private string _name;
        private string _userCode;
        private System.DateTime _uploadedDateTime;
        private bool _isSigned;
        /// <summary>
        /// CountSignature and IsSigned are stored separately and nothing here ties them together.
        /// For example, IsSigned true with CountSignature 0 can be sent as is.
        /// </summary>
        private int _countSignature;
        private string _imageType;
        private string _type;

        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// A required string may still be null, because the serializer writes a nil element and
        /// that satisfies IsRequired.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        
        /// <summary>
        /// The DateTime travels with its Kind, and an unassigned value goes out as
        /// DateTime.MinValue rather than being omitted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.DateTime UploadedDateTime
        {
            get { return _uploadedDateTime; }
            set { _uploadedDateTime = value; }
        }
        
        [DataMember(IsRequired = true)]
        public bool IsSigned
        {
            get { return _isSigned; }
            set { _isSigned = value; }
        }
        
        [DataMember(IsRequired = true)]
        public int CountSignature
        {
            get { return _countSignature; }
            set { _countSignature = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string ImageType
        {
            get { return _imageType; }
            set { _imageType = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Keeps incoming elements this class does not declare, so they are written back if the
        /// object is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public DocumentSearchQueryResultSetDataContractGenerated() : 
                base()
        {
        }
    }
}
