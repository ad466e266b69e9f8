/*
 * Describes how a single DigestParameters instance travels between service and client: the same 28
 * text settings and long Id as the create contract. Each is a required data member backed by a
 * plain field with no logic. Serialization goes through the public properties in ordinal name
 * order, with any base-type members first. Unrecognised incoming elements are kept in
 * ExtensionData for round-tripping. DigestParametersDataContract subclasses this class without
 * adding members and gives the contract the name DigestParameters.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    /// <summary>
    /// DataContract for Entity DigestParameters, contains the representation for a single instance
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public partial class DigestParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized makes field-based [Serializable] serialization skip the extension data;
        /// without it, that serialization takes every instance field, private ones included.
        /// Data-contract serialization reaches this value only through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// These private fields are not data members themselves, because the element names come
        /// from the property names. A field can be renamed without changing data-contract messages,
        /// but field-based serialization uses the field names.
        /// </summary>
        private string _topTitle;
        
        private string _marketLogo;
        
        private string _headerTitle;
        
        private string _headerSecondTitle;
        
        private string _messageSense;
        
        /// <summary>
        /// Counts like this one are carried as text and nothing in the class parses them. A
        /// non-numeric or empty value is stored and sent exactly as given.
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
        
        /// <summary>
        /// FooterInfo is written fifth in the message, between AwardsTotalDesc and
        /// HeaderSecondTitle.
        /// </summary>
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
        /// A plain long cannot be null, so an instance always has an Id. One that was never set
        /// reads back as 0 and is written as 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// IsRequired only affects reading. A message missing the TopTitle element makes the
        /// serializer throw a SerializationException, while an explicit nil element satisfies the
        /// check and leaves the property null. On writing, TopTitle is the 29th and last member,
        /// since members without Order are sorted by ordinal name: AwardsBody is first, Id eighth
        /// and TopTitle last.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TopTitle {
            get {
                return this._topTitle;
            }
            set {
                // No setter in this class validates anything, so null, empty and very long strings
                // are all accepted.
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
        
        /// <summary>
        /// Declaration order here is not the message order. HeaderSecondTitle is serialized before
        /// HeaderTitle because 'S' sorts ahead of 'T'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HeaderTitle {
            get {
                return this._headerTitle;
            }
            set {
                this._headerTitle = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HeaderSecondTitle {
            get {
                return this._headerSecondTitle;
            }
            set {
                this._headerSecondTitle = value;
            }
        }
        
        /// <summary>
        /// MessageSense follows MarketLogo in the message, as 'a' sorts before 'e' at their second
        /// letter.
        /// </summary>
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
        
        /// <summary>
        /// The two Access members come first among the Opportunities members, because after the
        /// shared prefix 'A' sorts ahead of 'I' and 'T'. The OthersOpportunities members follow all
        /// of them, since 'p' precedes 't'.
        /// </summary>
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
        
        /// <summary>
        /// InvitesDesc is written before InvitesTotal. Both come after the two Invitations members,
        /// which sort first at the sixth letter ('a' against 'e').
        /// </summary>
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
        /// Ordinal comparison ranks uppercase below lowercase, so SeeMoreMessageInCategories ('C')
        /// is written before SeeMoreMessageInvitations ('v').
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
        
        /// <summary>
        /// SeeMoreAwards is the first of the SeeMore group in the message ('A' before 'M'), even
        /// though it is declared after the three SeeMoreMessage members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeeMoreAwards {
            get {
                return this._seeMoreAwards;
            }
            set {
                this._seeMoreAwards = value;
            }
        }
        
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
        /// Required like the strings, but unlike them it cannot be nil. A reader therefore rejects
        /// a message that omits Id rather than defaulting it to 0.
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
            // Returns whatever the serializer captured from unrecognised elements when this
            // instance was read, or null for an instance built in code. Writing the instance again
            // emits those elements, so fields from a newer contract version are not lost on a
            // read-modify-write path.
            get {
                return this._extensionDataField;
            }
            set {
                // Assigning here replaces the captured elements wholesale. Setting null discards
                // them, so the next write omits them.
                this._extensionDataField = value;
            }
        }
    }
}
