namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a Data Contract for CreditsCountCreate for creating a new entity
    /// </summary>
    [global::System.Serializable()]
    [DataContract(Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditsCountCreateDataContractGenerated
        : global::Fenlalio.CommonLibrary.SOA.EntityDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Required string: the element must appear, yet its value may be null.
        /// </summary>
        private string _actionType;

        /// <summary>
        /// Optional nullable count; null means not supplied, distinct from 0.
        /// </summary>
        private int? _numberOfCredits;

        /// <summary>
        /// Required non-nullable int, so an unset value is sent as 0.
        /// </summary>
        private int _numberOfCreditsByMonth;

        /// <summary>
        /// Present on a create contract and required, so callers must still send it; unset it goes
        /// out as 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Keeps unknown elements for round-tripping; NonSerialized excludes it from binary
        /// serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the type of the action.
        /// </summary>
        /// <value>
        /// The type of the action.
        /// </value>
        [DataMember(IsRequired = true)]
        public string ActionType
        {
            get
            {
                return this._actionType;
            }
            set
            {
                this._actionType = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of credits.
        /// </summary>
        /// <value>
        /// The number of credits.
        /// </value>
        [DataMember(IsRequired = false)]
        public int? NumberOfCredits
        {
            get
            {
                return this._numberOfCredits;
            }
            set
            {
                this._numberOfCredits = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of credits by month.
        /// </summary>
        /// <value>
        /// The number of credits by month.
        /// </value>
        [DataMember(IsRequired = true)]
        public int NumberOfCreditsByMonth
        {
            get
            {
                return this._numberOfCreditsByMonth;
            }
            set
            {
                this._numberOfCreditsByMonth = value;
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
