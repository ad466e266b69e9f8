/*
 * Declares the enums for the Vortalreceiver data contracts: attachment and document kinds, signing
 * state, receipt events, reply kinds, scope, package purpose and state, and the sort orders of the
 * receipt and package searches. Every member carries EnumMember, so DataContractSerializer writes
 * it by name, and a name the receiver lacks fails deserialization, so new members must reach both
 * sides. No member sets a value, so each value is its declaration position, which numeric casts
 * and [Serializable] binary formats depend on.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    /// <summary>
    /// File, value 0, is what a field of this type holds until set.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum AttachmentTypeDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvitedParticipant,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BidParticipant,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jury,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bid,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Space,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Header,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcurementContracts,
    }
    /// <summary>
    /// Shares the names Procedure, Proposal, Solution and Event with other enums here, but the
    /// values differ: Event is 7 here and 3 in ReceiptEventDataContract, where 7 is Publish, so
    /// convert between them by name, not by cast.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum DocumentTypeDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Procedure,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposal,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solution,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Appendix,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwardNotice,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreliminaryReport,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinalReport,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BiddersList,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BidsList,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttestationDocuments,
    }
    /// <summary>
    /// Three states, not a boolean: code that maps this to true or false must place Partial, and an
    /// unset field holds Yes, value 0.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum IsSignedDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Partial,
    }
    /// <summary>
    /// Ten events with values 0 (Submission) to 9 (Read); inserting one before Read shifts Read to
    /// 10 for numeric casts and binary formats.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ReceiptEventDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Submission,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Withdrawal,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Suspend,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AmendmentPublish,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Publish,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read,
    }
    /// <summary>
    /// Six sort keys, each as an ASC then DESC pair, so ascending members take even values and
    /// descending ones the next odd value, e.g. CreatedDateASC is 10 and CreatedDateDESC 11.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ReceiptIndexedSearchOrderParamDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceDESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReference_CZ_ASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReference_CZ_DESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescriptionASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescriptionDESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescription_CZ_ASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescription_CZ_DESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedDateASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedDateDESC,
    }
    /// <summary>
    /// Same twelve members in the same order as the indexed-search order enum above, so a numeric
    /// cast between them keeps the meaning only while both change together.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ReceiptSearchOrderParamDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceDESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReference_CZ_ASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReference_CZ_DESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescriptionASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescriptionDESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescription_CZ_ASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentDescription_CZ_DESC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedDateASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedDateDESC,
    }
    /// <summary>
    /// Proposal is 0 here but 1 in DocumentTypeDataContract, while Solution is 2 in both, so a cast
    /// can look right for one member and be wrong for another.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ReplyTypeDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposal,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Candidacy,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solution,
    }
    /// <summary>
    /// With one member, Procedure is the only name DataContractSerializer accepts for this type and
    /// also its default, value 0.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ScopeDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Procedure,
    }
    /// <summary>
    /// DeliverReply, value 0, is what a field of this type holds until set.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum FenlalioPackagePurposeDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverReply,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverNegotiationReply,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoveBid,
    }
    /// <summary>
    /// Same members as FenlalioPackageSimpleSearchOrderParamDataContract; keep both in step.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum FenlalioPackageSearchOrderParamDataContract {
        /// <summary>
        /// Values are CreateDateASC 0 and CreateDateDESC 1, matching the simple-search enum below.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateDESC,
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum FenlalioPackageSimpleSearchOrderParamDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateDESC,
    }
    /// <summary>
    /// No [Flags] attribute, so a value of this type is one of these five states at a time;
    /// combining members with | yields a value DataContractSerializer cannot write by name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum FenlalioPackageStateDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Opened,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Allowed,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disallowed,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Withdrawn,
    }
    /// <summary>
    /// UniqueIdentifierASC 0 and UniqueIdentifierDESC 1 match the first two members of the receipt
    /// search order enums, so a cast from those maps these two correctly, but their values 2 to 11
    /// have no member here.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum FenlalioReceiptSearchOrderParamDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC,
    }
}
