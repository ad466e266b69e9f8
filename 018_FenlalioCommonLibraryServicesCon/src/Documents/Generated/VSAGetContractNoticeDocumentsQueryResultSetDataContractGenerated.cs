/*
 * Generated data contract for one row of the contract-notice documents query result, in the
 * Documents XML namespace. It holds four string members, all marked required.
 * VSAGetContractNoticeDocumentsQueryResultSetDataContract derives from it, and the response
 * message carries a CustomListDataContract of that subclass as QueryResult. The properties only
 * store values, so the caller that fills each row decides what the strings contain.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No Order is set, so members go out in ordinal order: DocumentDescription, DocumentFileId,
    /// DocumentKeyLocation, DocumentName.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Documents")]
    public class VSAGetContractNoticeDocumentsQueryResultSetDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Every member of this contract is required. A row missing any of the four elements makes
        /// the whole payload fail to deserialize.
        /// </summary>
        private string _documentName;
        
        private string _documentDescription;
        
        private string _documentFileId;
        
        private string _documentKeyLocation;
        
        /// <summary>
        /// Not written by [Serializable]-style formatters. It stores elements the
        /// DataContractSerializer received but could not map to a member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Required means present, not non-null. A null string is written as a nil element and read
        /// back as null, so consumers still need to handle null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentName
        {
            get
            {
                return this._documentName;
            }
            set
            {
                this._documentName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentDescription
        {
            get
            {
                return this._documentDescription;
            }
            set
            {
                this._documentDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentFileId
        {
            get
            {
                return this._documentFileId;
            }
            set
            {
                this._documentFileId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentKeyLocation
        {
            get
            {
                return this._documentKeyLocation;
            }
            set
            {
                this._documentKeyLocation = value;
            }
        }
        
        /// <summary>
        /// The serializer reads and writes this through IExtensibleDataObject, so unknown row
        /// elements survive a read-and-resend of the same object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
