namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a Data Contract for CreditsCountUpdate used when updating an entity 
    /// </summary>
    [global::System.Serializable()]
    [DataContract(Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditsCountUpdateDataContractGenerated
        : global::Fenlalio.CommonLibrary.SOA.EntityDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Required string member; must be present but may hold null.
        /// </summary>
        private string _actionType;

        /// <summary>
        /// Optional; null signals the value was not supplied.
        /// </summary>
        private int? _numberOfCredits;

        /// <summary>
        /// Required non-nullable int, sent as 0 when unset.
        /// </summary>
        private int _numberOfCreditsByMonth;

        private long _id;

        /// <summary>
        /// Differs from the create and read contracts by carrying a version number, required on
        /// every update.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Stores unrecognised elements for round-tripping; excluded from binary serialization.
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
