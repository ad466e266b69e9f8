/*
 * Defines the serialized shape of a file entry: its name, description, several hash strings, an
 * optional SHA2 type, storage, state and two long identifiers. DataContractSerializer rejects
 * incoming XML that lacks any member marked required. The [Serializable] attribute also lets
 * binary formatters copy the private fields, but the field behind ExtensionData is kept out of
 * that path. On a data contract round trip, ExtensionData holds XML elements this type does not
 * declare.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _name;
        private string _fileId;
        private string _description;
        private string _hash;
        private string _hashSha1;
        private string _hashSha2;
        /// <summary>
        /// Nullable, so an omitted SHA2 type stays null and can be told apart from any real value.
        /// The non-nullable State instead falls back to its type's default.
        /// </summary>
        private SHA2TypeDataContract? _sHA2Type;
        private string _storage;

        private FileStateDataContract _state;
        private long _id;
        private long _documentFileId;

        /// <summary>
        /// NonSerialized keeps binary formatting from copying the unknown-element store. That store
        /// matters only to the data contract serializer.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// Name, Hash, Storage, State, Id and DocumentFileId are required: reading XML without one
        /// of these elements throws a SerializationException. A null string is written as a nil
        /// element and still counts as present.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Optional: when the element is absent from the XML, the property is left null after
        /// deserialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember(IsRequired = true)]
        public string Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }

        [DataMember(IsRequired = false)]
        public string HashSha1
        {
            get { return _hashSha1; }
            set { _hashSha1 = value; }
        }

        [DataMember(IsRequired = false)]
        public string HashSha2
        {
            get { return _hashSha2; }
            set { _hashSha2 = value; }
        }

        [DataMember(IsRequired = false)]
        public SHA2TypeDataContract? SHA2Type
        {
            get { return _sHA2Type; }
            set { _sHA2Type = value; }
        }

        [DataMember(IsRequired = true)]
        public string Storage
        {
            get { return _storage; }
            set { _storage = value; }
        }

        [DataMember(IsRequired = true)]
        public FileStateDataContract State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// A value type is always emitted, so an Id that was never set goes out as 0 and still
        /// passes the IsRequired check on the receiving side.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = true)]
        public long DocumentFileId
        {
            get { return _documentFileId; }
            set { _documentFileId = value; }
        }
        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Keeps elements from a newer contract version, so that receiving and then resending an
        /// instance does not drop them.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

        #endregion
    }
}
