/*
 * Defines the serialized shape of a request to create a DigestParameters entity: 28 text settings
 * plus a long Id, each a required data member held in a plain backing field with no checks. The
 * data-contract serializer reads and writes the public properties, not the fields, and orders them
 * by ordinal name comparison rather than by declaration. Elements that a newer sender adds are
 * kept in ExtensionData, so they survive a read-then-write round trip.
 * DigestParametersCreateDataContract derives from this class without adding members and names the
 * contract DigestParametersCreate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    /// <summary>
    /// Represents a call to create a new instance of DigestParameters
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public partial class DigestParametersCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The extension data is kept out of field-based [Serializable] serialization, which would
        /// otherwise take every field of the class. The data-contract serializer still reaches it
        /// through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The backing fields carry no DataMember attribute, so the data-contract serializer
        /// ignores them and uses the matching properties. Renaming a field leaves data-contract
        /// messages unchanged, but renaming a property does not. Field-based serialization does use
        /// these field names.
        /// </summary>
        private string _topTitle;
        
        private string _marketLogo;
        
        private string _headerTitle;
        
        private string _headerSecondTitle;
        
        private string _messageSense;
        
        /// <summary>
        /// Totals such as this one are held as strings, so nothing here parses or range-checks
        /// them. A value of "12", "" or null passes through unchanged.
        /// </summary>
        private string _opportunitiesAccessTotal;
        
        private string _opportunitiesAccessDesc;
        
        private string _opportunitiesTotal;
        
        private string _opportunitiesTotalDesc;
        
        private string _invitationsHeader;
        
        private string _invitesTotal;
        
        private string _invitesDesc;
        
        private string _invitationsBody;
        
        private string _opportunitiesInCategoriesHeader;
        
        private string _opportunitiesInCategoriesBody;
        
        private string _othersOpportunitiesHeader;
        
        private string _othersOpportunitiesBody;
        
        private string _footerInfo;
        
        private string _seeMoreMessageInvitations;
        
        private string _seeMoreMessageInCategories;
        
        private string _seeMoreMessageOpportunities;
        
        private string _awardsTotal;
        
        private string _awardsTotalDesc;
        
        private string _awardsHeader;
        
        private string _awardsBody;
        
        private string _seeMoreAwards;
        
        private string _opportunitiesInEditionTotal;
        
        private string _opportunitiesInEditionTotalDesc;
        
        /// <summary>
        /// This is the only member that is not a string. EmitDefaultValue is left at its default,
        /// so an Id that was never set is written as 0 rather than omitted.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// IsRequired makes the serializer throw a SerializationException on read when the TopTitle
        /// element is absent. A null value is still written as a nil element, which counts as
        /// present, so null passes the check. Although TopTitle is declared first, it is written
        /// last of the 29 members. With no Order set, members are sorted by ordinal name after any
        /// base-type members: AwardsBody comes first, Id is eighth and TopTitle is last.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TopTitle {
            get {
                return this._topTitle;
            }
            set {
                // Setters only store the value, with no trimming, length limit or null check, so
                // any validation lies outside this class.
                this._topTitle = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MarketLogo {
            get {
                return this._marketLogo;
            }
            set {
                this._marketLogo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HeaderTitle {
            get {
                return this._headerTitle;
            }
            set {
                this._headerTitle = value;
            }
        }
        
        /// <summary>
        /// HeaderSecondTitle is serialized before HeaderTitle, because ordinal comparison puts 'S'
        /// before 'T' at the first character where the names differ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HeaderSecondTitle {
            get {
                return this._headerSecondTitle;
            }
            set {
                this._headerSecondTitle = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageSense {
            get {
                return this._messageSense;
            }
            set {
                this._messageSense = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesAccessTotal {
            get {
                return this._opportunitiesAccessTotal;
            }
            set {
                this._opportunitiesAccessTotal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesAccessDesc {
            get {
                return this._opportunitiesAccessDesc;
            }
            set {
                this._opportunitiesAccessDesc = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesTotal {
            get {
                return this._opportunitiesTotal;
            }
            set {
                this._opportunitiesTotal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesTotalDesc {
            get {
                return this._opportunitiesTotalDesc;
            }
            set {
                this._opportunitiesTotalDesc = value;
            }
        }
        
        /// <summary>
        /// InvitationsHeader and InvitationsBody sort ahead of InvitesDesc and InvitesTotal in the
        /// message, since after the shared "Invit" the letter 'a' precedes 'e'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InvitationsHeader {
            get {
                return this._invitationsHeader;
            }
            set {
                this._invitationsHeader = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InvitesTotal {
            get {
                return this._invitesTotal;
            }
            set {
                this._invitesTotal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InvitesDesc {
            get {
                return this._invitesDesc;
            }
            set {
                this._invitesDesc = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InvitationsBody {
            get {
                return this._invitationsBody;
            }
            set {
                this._invitationsBody = value;
            }
        }
        
        /// <summary>
        /// The InCategories pair comes before the InEdition pair in serialized order ('C' before
        /// 'E'). All four come after the two Access members and before OpportunitiesTotal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesInCategoriesHeader {
            get {
                return this._opportunitiesInCategoriesHeader;
            }
            set {
                this._opportunitiesInCategoriesHeader = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesInCategoriesBody {
            get {
                return this._opportunitiesInCategoriesBody;
            }
            set {
                this._opportunitiesInCategoriesBody = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OthersOpportunitiesHeader {
            get {
                return this._othersOpportunitiesHeader;
            }
            set {
                this._othersOpportunitiesHeader = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OthersOpportunitiesBody {
            get {
                return this._othersOpportunitiesBody;
            }
            set {
                this._othersOpportunitiesBody = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FooterInfo {
            get {
                return this._footerInfo;
            }
            set {
                this._footerInfo = value;
            }
        }
        
        /// <summary>
        /// Ordinal sorting is case-sensitive. SeeMoreMessageInCategories precedes
        /// SeeMoreMessageInvitations because uppercase 'C' has a lower code than lowercase 'v', and
        /// SeeMoreAwards precedes both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeeMoreMessageInvitations {
            get {
                return this._seeMoreMessageInvitations;
            }
            set {
                this._seeMoreMessageInvitations = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeeMoreMessageInCategories {
            get {
                return this._seeMoreMessageInCategories;
            }
            set {
                this._seeMoreMessageInCategories = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeeMoreMessageOpportunities {
            get {
                return this._seeMoreMessageOpportunities;
            }
            set {
                this._seeMoreMessageOpportunities = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AwardsTotal {
            get {
                return this._awardsTotal;
            }
            set {
                this._awardsTotal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AwardsTotalDesc {
            get {
                return this._awardsTotalDesc;
            }
            set {
                this._awardsTotalDesc = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AwardsHeader {
            get {
                return this._awardsHeader;
            }
            set {
                this._awardsHeader = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AwardsBody {
            get {
                return this._awardsBody;
            }
            set {
                this._awardsBody = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeeMoreAwards {
            get {
                return this._seeMoreAwards;
            }
            set {
                this._seeMoreAwards = value;
            }
        }
        
        /// <summary>
        /// A new property without an Order value is slotted in by name among these, not appended at
        /// the end. A receiver that uses the older contract keeps the unknown element in
        /// ExtensionData instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesInEditionTotal {
            get {
                return this._opportunitiesInEditionTotal;
            }
            set {
                this._opportunitiesInEditionTotal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OpportunitiesInEditionTotalDesc {
            get {
                return this._opportunitiesInEditionTotalDesc;
            }
            set {
                this._opportunitiesInEditionTotalDesc = value;
            }
        }
        
        /// <summary>
        /// Id is required like every other member. A create message without an Id element therefore
        /// fails to deserialize, even though the long defaults to 0 in code.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Holds elements read from an incoming message that match no member above. The
            // serializer writes them back out when this instance is serialized again, so data
            // added by a newer contract survives a trip through this one. The value stays null for
            // instances built in code.
            get {
                return this._extensionDataField;
            }
            set {
                // Replacing or clearing this object drops the unknown elements captured on read,
                // so they are not written back.
                this._extensionDataField = value;
            }
        }
    }
}
