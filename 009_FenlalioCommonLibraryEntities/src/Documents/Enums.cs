namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// State of a stored file; stored as its number, the first members numbered as in the contract enum.
    /// </summary>
    public enum FileStateEnum
    {
        Pending = 0,
        Available = 1,
        Error = 2,
        Uploaded
    }

    /// <summary>
    /// State of a document; stored as its number, the first members numbered as in the contract enum.
    /// </summary>
    public enum DocumentStateEnum
    {
        Pending = 0,
        Available = 1,
        Archived = 2,
        Error = 3,
        Processing,
        Uploaded
    }

    /// <summary>
    /// Kind of an asynchronous document job; stored as its number, the first members as in the contract enum.
    /// </summary>
    public enum DocumentAsyncTypeEnum
    {
        Message,
        BuyerDossier,
        OpportunityDossier
    }

    /// <summary>
    /// Privacy state of a document; stored as its number, the first members as in the contract enum.
    /// </summary>
    public enum DocumentPrivacyStateEnum
    {
        PendingPrivacyRequest,
        PrivacyApproved,
        PrivacyDenied
    }

    /// <summary>
    /// Format of a signature; numbered as in the contract enum.
    /// </summary>
    public enum SignatureVersionEnum
    {
        PAdES = 0,
        XAdES = 1,
        PDFXAdES = 2,
        PAdESMobileHS = 3
    }

    /// <summary>
    /// Hash algorithm of a signature; numbered as in the contract enum.
    /// </summary>
    public enum SignatureHashTypeEnum
    {
        SHA1 = 0,
        SHA256 = 1
    }

    /// <summary>
    /// SHA-2 variant of a file or signature hash; numbered as in the contract enum.
    /// </summary>
    public enum SHA2TypeEnum
    {
        SHA256 = 0,
        SHA384 = 1,
        SHA512 = 2
    }

    /// <summary>
    /// Sort order of the asynchronous document search; passed to the database as its number.
    /// </summary>
    public enum DocumentAsyncSearchOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Sort order of the indexed document search; passed to the database as its number.
    /// </summary>
    public enum DocumentIndexedSearchOrderParamEnum
    {
        IdASC,
        IdDESC,
        NameASC,
        NameDESC,
        DescriptionASC,
        DescriptionDESC,
        UserCodeASC,
        UserCodeDESC,
        UploadedDateTimeASC,
        UploadedDateTimeDESC,
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Sort order of the document search for migration; passed to the database as its number.
    /// </summary>
    public enum DocumentSearchForMigrationOrderParamEnum
    {
        IdASC,
        IdDESC
    }

    /// <summary>
    /// Sort order of the document search by extension; passed to the database as its number.
    /// </summary>
    public enum DocumentSearchByExtOrderParamEnum
    {
        IdASC,
        IdDESC
    }

    /// <summary>
    /// Sort order of the document search; passed to the database as its number.
    /// </summary>
    public enum DocumentSearchOrderParamEnum
    {
        IdASC,
        IdDESC,
        NameASC,
        NameDESC,
        DescriptionASC,
        DescriptionDESC,
        CodeASC,
        CodeDESC,
        UploadedDateTimeASC,
        UploadedDateTimeDESC,
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Sort order of the file extension search; the _CZ_ members are the Czech sort keys the
    /// repository switches to. Passed to the database as its number.
    /// </summary>
    public enum FileExtensionSearchOrderParamEnum
    {
        IconASC,
        IconDESC,
        Icon_CZ_ASC,
        Icon_CZ_DESC,
        NameASC,
        NameDESC,
        Name_CZ_ASC,
        Name_CZ_DESC,
        ExtensionASC,
        ExtensionDESC,
        RestrictedASC,
        RestrictedDESC,
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Sort order of the file search for migration; passed to the database as its number.
    /// </summary>
    public enum FileSearchForMigrationOrderParamEnum
    {
        IdASC,
        IdDESC
    }

    /// <summary>
    /// Sort order of the signature search for migration; passed to the database as its number.
    /// </summary>
    public enum SignatureSearchForMigrationOrderParamEnum
    {
        IdASC,
        IdDESC
    }

    /// <summary>
    /// Sort order of SearchDocuments; passed to the database as its number.
    /// </summary>
    public enum SearchDocumentsOrderParamEnum
    {
        IdASC,
        IdDESC
    }

    /// <summary>
    /// Mode a repository builds the common insert/update parameters for; passed as its number
    /// (1 insert, 2 update, the update mode adding the Id).
    /// </summary>
    public enum RepositoryCommonOperationMode
    {
        Create = 1,
        Update = 2
    }
}
