/*
 * Response message contract for the document-type lookup. Its body is one list of result rows
 * typed as the named subclass GetDocumentTypeQueryResultSetDataContract, and it is created with
 * the public parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetDocumentTypeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{    
    // class internal variables
    private CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> _queryResult;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /// <summary>
    /// Left null until assigned, because the class never creates the list itself.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> QueryResult
    {
        get { return this._queryResult; }
        set { this._queryResult = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetDocumentTypeResponseMessageGenerated() { }
}
}
