/*
 * Describes one row that pairs a document id with an owner id, a code and an owner type. All four
 * are required data members on top of EntityDataContract, and unknown elements are kept through
 * IExtensibleDataObject.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The contract name defaults to this class's name, while the derived class supplies the name
    /// used for the exposed type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentGetByIdsOwnerModelListQueryResultSetDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _documentId;
        private long _ownerId;
        private string _code;
        private string _ownerType;
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// All four members are required and have no Order values, so they are written
        /// alphabetically: Code, DocumentId, OwnerId, OwnerType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long DocumentId
        {
            get { return this._documentId; }
            set { this._documentId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long OwnerId
        {
            get { return this._ownerId; }
            set { this._ownerId = value; }
        }
        /// <summary>
        /// Required strings must appear as elements but may be nil, so Code and OwnerType can still
        /// read back null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerType
        {
            get { return this._ownerType; }
            set { this._ownerType = value; }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        /// <summary>
        /// DataContractSerializer does not call this constructor when reading. It runs only when
        /// code creates a row directly.
        /// </summary>
        public DocumentGetByIdsOwnerModelListQueryResultSetDataContractGenerated() { }
    }
}
