/*
 * Caller-supplied settings for the uploader transaction. Its ExecuteInternal reads DocumentIds,
 * the owner code and type lists, ChunkSize, SignatureType, StorageType, HideXML, both process
 * codes and SaveToCompanyDocs; IsAsync and ControllerInitActionName are not read there. Null or
 * empty SignatureType and StorageType fall back to defaults.
 */
using System.Data.SqlClient;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;



using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public partial class InitDocumentUploaderModelBusinessTransactionInputGenerated
    {

/// <summary>
/// Passed to the child documents-info transaction; SingleDocument is set only when this list is
/// non-empty.
/// </summary>
public CustomList<long> DocumentIds { get; set; }

public CustomList<string> CustomOwnerCodes { get; set; }

public CustomList<string> CustomOwnerTypes { get; set; }

public string ChunkSize { get; set; }

public string SignatureType { get; set; }

public bool IsAsync { get; set; }

public string StorageType { get; set; }

public bool HideXML { get; set; }

public string ProcessCodeBuyer { get; set; }

public string ProcessCodeSupplier { get; set; }

public bool SaveToCompanyDocs { get; set; }

public string ControllerInitActionName { get; set; }

    }

    public partial class InitDocumentUploaderModelBusinessTransactionInput:
        InitDocumentUploaderModelBusinessTransactionInputGenerated
    { 
    
    }
}
