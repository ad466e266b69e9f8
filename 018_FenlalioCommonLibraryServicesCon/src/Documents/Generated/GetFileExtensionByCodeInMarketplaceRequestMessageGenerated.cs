/*
 * Request message contract for the file-extension lookup. Its body is one QueryParameters object,
 * typed as the named data-contract subclass so it serializes under that contract name. It is
 * created with an IRequestCaller or a RequestMessageInfo passed to the base. The parameterless
 * constructor is protected and only reachable from subclasses.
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
public class GetFileExtensionByCodeInMarketplaceRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private GetFileExtensionByCodeInMarketplaceQueryParametersDataContract _queryParameters;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetFileExtensionByCodeInMarketplaceRequestMessageGenerated()
    {

    }
    public GetFileExtensionByCodeInMarketplaceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetFileExtensionByCodeInMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public GetFileExtensionByCodeInMarketplaceQueryParametersDataContract QueryParameters
    {
        // Nothing here creates the parameters object, so it stays null until a caller sets it.
        get { return this._queryParameters; }
        set { this._queryParameters = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    
}
}
