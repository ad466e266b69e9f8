namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a Data Contract for CreditQueueUpdate used when updating an entity 
    /// </summary>
    [global::System.Serializable()]
    [DataContract(Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditQueueUpdateDataContractGenerated
        : global::Fenlalio.CommonLibrary.SOA.EntityDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Required member: a message without a Name element fails deserialization, though a null
        /// value is still allowed.
        /// </summary>
        private string _name;

        private string _queueSentenceCode;

        /// <summary>
        /// Required enum-typed members: an unset value sends the enum's default member rather than
        /// being omitted.
        /// </summary>
        private CreditQueueStateDataContract _state;

        private CreditQueueTypeDataContract _type;

        /// <summary>
        /// Nullable and optional, so a missing cost arrives as null rather than 0.
        /// </summary>
        private int? _unitCost;

        private long _id;

        /// <summary>
        /// Required; an unset value goes out as 0.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Round-trips unknown elements from newer senders; excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Gets or sets the queue sentence code.
        /// </summary>
        /// <value>
        /// The queue sentence code.
        /// </value>
        [DataMember(IsRequired = false)]
        public string QueueSentenceCode
        {
            get
            {
                return this._queueSentenceCode;
            }
            set
            {
                this._queueSentenceCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        [DataMember(IsRequired = true)]
        public CreditQueueStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [DataMember(IsRequired = true)]
        public CreditQueueTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// Gets or sets the unit cost.
        /// </summary>
        /// <value>
        /// The unit cost.
        /// </value>
        [DataMember(IsRequired = false)]
        public int? UnitCost
        {
            get
            {
                return this._unitCost;
            }
            set
            {
                this._unitCost = value;
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        ///
        /// </summary>
        ///
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets the version number.
        ///
        /// </summary>
        ///
        /// <value>
        /// The version number.
        /// </value>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        /// <value>
        /// The extension data.
        /// </value>
        public ExtensionDataObject ExtensionData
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
