namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a Data Contract for CreditQueueResourceConfigurationUpdate used when updating an entity 
    /// </summary>
    [global::System.Serializable()]
    [DataContract(Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditQueueResourceConfigurationUpdateDataContractGenerated
        : global::Fenlalio.CommonLibrary.SOA.EntityDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Required on the wire: DataContractSerializer rejects a message that omits this member
        /// instead of defaulting it to zero.
        /// </summary>
        private long _creditQueueId;

        /// <summary>
        /// Optional and nullable, so an omitted value arrives as null and stays distinct from an
        /// explicit zero.
        /// </summary>
        private int? _monthPeriod;

        private int? _creditsToAdd;

        /// <summary>
        /// Required non-nullable int: a caller that never sets it still sends 0, which the service
        /// cannot tell from a deliberate 0.
        /// </summary>
        private int _preLoad;

        private int? _expirationPeriod;

        /// <summary>
        /// Required string: the element must be present, but a present element may still carry null
        /// or an empty string.
        /// </summary>
        private string _resourceName;

        /// <summary>
        /// Optional; null when the sender leaves it out, so readers must handle a missing fallback
        /// name.
        /// </summary>
        private string _fallBackCreditQueueName;

        /// <summary>
        /// Required bools send false when unset, so leaving one unassigned still transmits a value.
        /// </summary>
        private bool _unLimited;

        private bool _canGoNegative;

        private bool _isVisible;

        private long _id;

        /// <summary>
        /// Sent back with the update; an unset value goes out as 0.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Holds elements this contract does not know so they survive a read-modify-send round
        /// trip; NonSerialized keeps it out of binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the credit queue identifier.
        /// </summary>
        /// <value>
        /// The credit queue identifier.
        /// </value>
        [DataMember(IsRequired = true)]
        public long CreditQueueId
        {
            get
            {
                return this._creditQueueId;
            }
            set
            {
                this._creditQueueId = value;
            }
        }

        /// <summary>
        /// Gets or sets the month period.
        /// </summary>
        /// <value>
        /// The month period.
        /// </value>
        [DataMember(IsRequired = false)]
        public int? MonthPeriod
        {
            get
            {
                return this._monthPeriod;
            }
            set
            {
                this._monthPeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets the credits to add.
        /// </summary>
        /// <value>
        /// The credits to add.
        /// </value>
        [DataMember(IsRequired = false)]
        public int? CreditsToAdd
        {
            get
            {
                return this._creditsToAdd;
            }
            set
            {
                this._creditsToAdd = value;
            }
        }

        /// <summary>
        /// Gets or sets the pre load.
        /// </summary>
        /// <value>
        /// The pre load.
        /// </value>
        [DataMember(IsRequired = true)]
        public int PreLoad
        {
            get
            {
                return this._preLoad;
            }
            set
            {
                this._preLoad = value;
            }
        }

        /// <summary>
        /// Gets or sets the expiration period.
        /// </summary>
        /// <value>
        /// The expiration period.
        /// </value>
        [DataMember(IsRequired = false)]
        public int? ExpirationPeriod
        {
            get
            {
                return this._expirationPeriod;
            }
            set
            {
                this._expirationPeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the resource.
        /// </summary>
        /// <value>
        /// The name of the resource.
        /// </value>
        [DataMember(IsRequired = true)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                this._resourceName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the fall back credit queue.
        /// </summary>
        /// <value>
        /// The name of the fall back credit queue.
        /// </value>
        [DataMember(IsRequired = false)]
        public string FallBackCreditQueueName
        {
            get
            {
                return this._fallBackCreditQueueName;
            }
            set
            {
                this._fallBackCreditQueueName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [un limited].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [un limited]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool UnLimited
        {
            get
            {
                return this._unLimited;
            }
            set
            {
                this._unLimited = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [can go negative].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [can go negative]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool CanGoNegative
        {
            get
            {
                return this._canGoNegative;
            }
            set
            {
                this._canGoNegative = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CreditQueueResourceConfigurationUpdate" /> is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                this._isVisible = value;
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
