/*
 * Generated update shape for a batch input process: the same fields as the process contract plus
 * VersionNumber, which the adapter's update mappings fill.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System.Runtime.Serialization;
    [Serializable()]
    [DataContractAttribute(Namespace="http://www.vendor.example/commonlibrary/Batchinput")]
    public partial class BatchInputProcessUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps the extension data out of binary serialization; the data contract
        /// serializer uses it to hold members this type does not declare.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get => this._extensionDataField; set => this._extensionDataField = value; }

        private string _name;
        [DataMemberAttribute(IsRequired=true)]
				public string Name { get => this._name; set => this._name = value; }

        private string _description;
        /// <summary>
        /// Description and Parameters are the only optional members; every other member is required
        /// when deserializing.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
				public string Description { get => this._description; set => this._description = value; }

        private long _batchInputFileId;
        [DataMemberAttribute(IsRequired=true)]
				public long BatchInputFileId { get => this._batchInputFileId; set => this._batchInputFileId = value; }

        /// <summary>
        /// Nested parameter changes travel as a CUD list contract, not as plain parameter
        /// contracts.
        /// </summary>
        private BatchInputProcessParameterCUDListDataContract _parameters;
        [DataMemberAttribute(IsRequired=false)]
				public BatchInputProcessParameterCUDListDataContract Parameters { get => this._parameters; set => this._parameters = value; }

        private long _id;
        [DataMemberAttribute(IsRequired=true)]
				public long Id { get => this._id; set => this._id = value; }

        private string _uniqueIdentifier;
        [DataMemberAttribute(IsRequired=true)]
				public string UniqueIdentifier { get => this._uniqueIdentifier; set => this._uniqueIdentifier = value; }

        /// <summary>
        /// Only the update shape carries this member; the create mapping never sets it.
        /// </summary>
        private int _versionNumber;
        [DataMemberAttribute(IsRequired=true)]
				public int VersionNumber { get => this._versionNumber; set => this._versionNumber = value;

        }
    }
}
