namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a Data Contract for CreditsCount
    /// </summary>
    [global::System.Serializable()]
    [DataContract(Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditsCountDataContractGenerated
        : global::Fenlalio.CommonLibrary.SOA.EntityDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Same members and required flags as the create contract, without a version number.
        /// </summary>
        private string _actionType;

        /// <summary>
        /// Null when the sender omits it; not the same as zero credits.
        /// </summary>
        private int? _numberOfCredits;

        /// <summary>
        /// Required and non-nullable: an unset value serializes as 0.
        /// </summary>
        private int _numberOfCreditsByMonth;

        /// <summary>
        /// Required identifier; unset it is sent as 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Preserves unknown elements across a round trip; not part of binary serialization.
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
