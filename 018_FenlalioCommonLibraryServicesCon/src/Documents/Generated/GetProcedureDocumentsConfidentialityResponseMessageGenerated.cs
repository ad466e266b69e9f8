/*
 * Response message contract for the procedure-documents query, with two independent body members:
 * a list of DocumentSimpleViewDataContract items and a list of TagDataContract items. It is
 * created with a public parameterless constructor, which allocates neither list.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetProcedureDocumentsConfidentialityResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{    
    // class internal variables
    private CustomListDataContract<DocumentSimpleViewDataContract> _procedureDocuments;
    private CustomListDataContract<TagDataContract> _listTags;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    [MessageBodyMember()]
    public CustomListDataContract<DocumentSimpleViewDataContract> ProcedureDocuments
    {
        get { return this._procedureDocuments; }
        set { this._procedureDocuments = value; }
    }
    /// <summary>
    /// Separate from ProcedureDocuments, and nothing here links a tag to a particular document or
    /// keeps the two lists in step.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<TagDataContract> ListTags
    {
        get { return this._listTags; }
        set { this._listTags = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetProcedureDocumentsConfidentialityResponseMessageGenerated() { }
}
}
