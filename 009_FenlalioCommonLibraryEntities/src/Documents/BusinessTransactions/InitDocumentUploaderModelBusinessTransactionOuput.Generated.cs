/*
 * One flat result object for the uploader transaction. The transaction's ExecuteInternal fills
 * only part of it: pass-through settings, applet data, both extension lists, the loaded documents
 * and owners, the signed summary, the catalog name and classifications. Properties it does not
 * set, such as upload progress, signature and certificate fields, keep their defaults after that
 * method.
 */
using System.Data.SqlClient;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;



using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public partial class InitDocumentUploaderModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

public bool? SignMessage { get; set; }

public bool? UploadOnly { get; set; }

/// <summary>
/// Never null after ExecuteInternal, since both of its branches assign a value.
/// </summary>
public bool? HideXML { get; set; }

/// <summary>
/// Caller's value when non-empty, otherwise "File".
/// </summary>
public string StorageType { get; set; }

public bool? CalculateHashes { get; set; }

/// <summary>
/// Caller's value when non-empty, otherwise CommonSettings.SignType.
/// </summary>
public string SignatureType { get; set; }

public bool? IsAsync { get; set; }

public string AppletInitData { get; set; }

/// <summary>
/// Base64 of the UTF-8 Blacklist XML built from the restricted entries of BlackList; empty when
/// BlackList is empty.
/// </summary>
public string AppletBlackList { get; set; }

public string AppletTranslations { get; set; }

public CustomList<FileExtension> BlackList { get; set; }

public string SingleFilePath { get; set; }

/// <summary>
/// Set only when DocumentIds is non-empty and at least one document came back; then it is the first
/// entry of DocumentList.
/// </summary>
public Document SingleDocument { get; set; }

public CustomList<Document> DocumentList { get; set; }

public CustomList<Document> DocumentListView { get; set; }

public CustomList<long> DocumentsSelected { get; set; }

public CustomList<Fenlalio.CommonLibrary.Entities.Common.LongValuePair> DocumentsWithError { get; set; }

public CustomList<Signature> SignaturesList { get; set; }

public CustomList<long> SignaturesSelected { get; set; }

public string TotalFilesValue { get; set; }

public string TotalSizeValue { get; set; }

public bool? AllowMultipleFiles { get; set; }

public string FileList { get; set; }

public string FileUploading { get; set; }

public string ChunkNumber { get; set; }

public string Base64Data { get; set; }

public string FileHash { get; set; }

public string FileId { get; set; }

public long? FileSize { get; set; }

public string SignatureDate { get; set; }

public string SignatureInput { get; set; }

public byte[] OCSPRequest { get; set; }

public Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate BusinessCertificate { get; set; }

public CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner> Owners { get; set; }

public int? DocumentIndex { get; set; }

public bool CallbackUseOpenerWindowProxy { get; set; }

public string SignatureHash { get; set; }

public string SignerThreadId { get; set; }

public bool? BadCertificateError { get; set; }

public string ProcessCodeBuyer { get; set; }

public string ProcessCodeSupplier { get; set; }

/// <summary>
/// Filled from the buyer process code; stays null when that code is null or empty.
/// </summary>
public string CatalogName { get; set; }

public string Market { get; set; }

public string FileTypesToFilter { get; set; }

/// <summary>
/// True only when DocumentList has at least one document and all are signed; false when it is null
/// or empty.
/// </summary>
public bool? AreAllDocumentsSigned { get; set; }

public bool? SaveToCompanyDocs { get; set; }

public bool? SaveToCompanyDocsCheckBox { get; set; }

public string FileMaxSize { get; set; }

public CustomList<string> CustomOwnerCodes { get; set; }

public CustomList<string> CustomOwnerTypes { get; set; }

public bool? CheckTimestampBalance { get; set; }

public string TimestampBalanceMessage { get; set; }

public string ProviderName { get; set; }

public string ParentUniqueIdentifier { get; set; }

/// <summary>
/// Never null after ExecuteInternal; empty when the classification service returns no items.
/// </summary>
public CustomList<DocClassificationEntry> DocClassificationEntries { get; set; }

public CustomList<DocClassificationEntry> FilteredDocClassificationEntries { get; set; }

public bool? Working { get; set; }

public CustomList<FileExtension> AllowedList { get; set; }

/// <summary>
/// Base64 of the UTF-8 Allowedlist XML built from the unrestricted entries of AllowedList; empty
/// when AllowedList is empty.
/// </summary>
public string AppletAllowedList { get; set; }


    }

    public partial class InitDocumentUploaderModelBusinessTransactionOuput:
        InitDocumentUploaderModelBusinessTransactionOuputGenerated
    { 
    
    }
}
