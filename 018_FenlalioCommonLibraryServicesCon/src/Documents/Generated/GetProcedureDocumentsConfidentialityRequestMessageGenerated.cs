/*
 * Request message contract for the procedure-documents confidentiality query, carrying a company
 * code and a request reference as two separate body members. Neither value is checked here. It is
 * built with an IRequestCaller or a RequestMessageInfo, both forwarded to the base constructor,
 * and the parameterless constructor is protected.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetProcedureDocumentsConfidentialityRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private string _companyCode;
    /// <summary>
    /// Sent as its own body part next to CompanyCode, and either value may be null.
    /// </summary>
    private string _requestReference;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetProcedureDocumentsConfidentialityRequestMessageGenerated()
    {

    }
    public GetProcedureDocumentsConfidentialityRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetProcedureDocumentsConfidentialityRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public string CompanyCode
    {
        get { return this._companyCode; }
        set { this._companyCode = value; }
    }
    [MessageBodyMember()]
    public string RequestReference
    {
        get { return this._requestReference; }
        set { this._requestReference = value; }
    }
    /// <summary>
    /// Kept out of the body because it carries no MessageBodyMember attribute.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    
}
}
