/*
 * Declares the enumerations carried in document service messages, each a serializable data
 * contract. They cover upload kinds, folder categories, signature formats and hash algorithms,
 * file and document lifecycle states, and the sort keys used by searches. No EnumMember sets a
 * Value, so the DataContractSerializer writes the member name itself, and renaming a member breaks
 * callers even when its number stays the same.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    #region Enumerations

    /// <summary>
    /// Type of the upload of the Document
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum DocumentUploadTypeExternalIntegrationDataContract
    {
        /// <summary>
        /// Numbers are explicit and not contiguous, so casting any integer other than 0 or 10 gives
        /// an undefined member.
        /// </summary>
        [EnumMember()]
        BuyerDossier_InternalDocument = 0,
        [EnumMember()]
        ProcedureRequest_ContractDocument = 10,
    }

    [Serializable]
    [DataContract()]
    public enum FolderStructureTypeDataContract
    {
        [EnumMember()]
        ContractNotice = 0,
        [EnumMember()]
        Replies = 1,
        /// <summary>
        /// Number 2 is skipped, so Messages is 3 and an integer 2 cast to this type is not a
        /// defined folder.
        /// </summary>
        [EnumMember()]
        Messages = 3,
        [EnumMember()]
        ErrorsAndOmissions = 4,
        [EnumMember()]
        Clarifications = 5,
        [EnumMember()]
        Receipts = 6,
        [EnumMember()]
        PreliminaryReport = 7,
        [EnumMember()]
        Objections = 8,
        [EnumMember()]
        FinalReport = 9,
        [EnumMember()]
        AttestationDocuments = 10,

    }
    
    [Serializable]
    [DataContract()]
    public enum SignatureVersionDataContract
    {

        [EnumMember()]
        PAdES = 0,

        [EnumMember()]
        XAdES = 1,

        [EnumMember()]
        PDFXAdES = 2,

        [EnumMember()]
        PAdESMobileHS = 3
    }

    /// <summary>
    /// SHA256 is 1 here but 0 in SHA2TypeDataContract, so converting between these two enums must
    /// go by name; an integer cast turns SHA256 into SHA384.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum SignatureHashTypeDataContract
    {

        [EnumMember()]
        SHA1 = 0,

        [EnumMember()]
        SHA256 = 1
    }

    [Serializable]
    [DataContract()]
    public enum SHA2TypeDataContract
    {

        [EnumMember()]
        SHA256 = 0,

        [EnumMember()]
        SHA384 = 1,

        [EnumMember()]
        SHA512 = 2
    }

    [Serializable]
    [DataContract()]
    public enum FileStateDataContract
    {
        [EnumMember()]
        Pending = 0,
        [EnumMember()]
        Available = 1,
        [EnumMember()]
        Error = 2,
    }

    /// <summary>
    /// Archived takes 2, which pushes Error to 3, whereas FileStateDataContract has Error at 2;
    /// casting a file state of Error by number yields Archived.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum DocumentStateDataContract
    {
        [EnumMember()]
        Pending = 0,
        [EnumMember()]
        Available = 1,
        [EnumMember()]
        Archived = 2,
        [EnumMember()]
        Error = 3,
    }

    /// <summary>
    /// Members number from 0 in declaration order, so each key has an even ASC value and the next
    /// odd DESC value (IdASC 0, IdDESC 1, NameASC 2); inserting a member renumbers all that follow.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum DocumentSearchOrderParamDataContract
    {
        [EnumMember()]
        IdASC,
        [EnumMember()]
        IdDESC,
        [EnumMember()]
        NameASC,
        [EnumMember()]
        NameDESC,
        [EnumMember()]
        DescriptionASC,
        [EnumMember()]
        DescriptionDESC,
        [EnumMember()]
        CodeASC,
        [EnumMember()]
        CodeDESC,
        [EnumMember()]
        UploadedDateTimeASC,
        [EnumMember()]
        UploadedDateTimeDESC,
        [EnumMember()]
        VersionDateASC,
        [EnumMember()]
        VersionDateDESC
    }

    /// <summary>
    /// Same even ASC, odd DESC numbering, with the _CZ icon and name keys as their own pairs, so
    /// VersionDateASC is 12 and VersionDateDESC 13.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum FileExtensionSearchOrderParamDataContract
    {
        [EnumMember()]
        IconASC,
        [EnumMember()]
        IconDESC,
        [EnumMember()]
        Icon_CZ_ASC,
        [EnumMember()]
        Icon_CZ_DESC,
        [EnumMember()]
        NameASC,
        [EnumMember()]
        NameDESC,
        [EnumMember()]
        Name_CZ_ASC,
        [EnumMember()]
        Name_CZ_DESC,
        [EnumMember()]
        ExtensionASC,
        [EnumMember()]
        ExtensionDESC,
        [EnumMember()]
        RestrictedASC,
        [EnumMember()]
        RestrictedDESC,

        [EnumMember()]
        VersionDateASC,
        [EnumMember()]
        VersionDateDESC
    }

    /// <summary>
    /// Only Id ordering is offered here and in the two enums below; IdASC is 0, the value an unset
    /// field of this type holds.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum FileSearchForMigrationOrderParamDataContract
    {
        [EnumMember()]
        IdASC,
        [EnumMember()]
        IdDESC
    }

    [Serializable]
    [DataContract()]
    public enum SignatureSearchForMigrationOrderParamDataContract
    {
        [EnumMember()]
        IdASC,
        [EnumMember()]
        IdDESC
    }

    [Serializable]
    [DataContract()]
    public enum SearchDocumentsOrderParamDataContract
    {
        [EnumMember()]
        IdASC,
        [EnumMember()]
        IdDESC
    }

    #endregion
}
