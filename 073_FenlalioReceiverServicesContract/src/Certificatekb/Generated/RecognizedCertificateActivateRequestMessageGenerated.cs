/*
 * Defines the request message naming recognized certificates to activate, passed as one
 * EntityIdListDataRecord body member rather than as a plain list of long ids like the delete
 * request. The public type inherits it and adds constructors that forward to the request base
 * type.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
[MessageContract]
public class RecognizedCertificateActivateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
    , IExtensibleDataObject
{        
    /// <summary>
    /// Only the derived type's protected parameterless constructor reaches this one, by implicit
    /// chaining.
    /// </summary>
    protected RecognizedCertificateActivateRequestMessageGenerated(){}
    public RecognizedCertificateActivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)        
    {
    }

    public RecognizedCertificateActivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    /// <summary>
    /// Null unless the caller assigns it; nothing here validates its contents.
    /// </summary>
    [MessageBodyMember]
    public EntityIdListDataRecord RecognizedCertificatesToActivate
    {
        get; 
        set;
    }

    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataHolder;
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
        get { return _extensionDataHolder; }
        set { _extensionDataHolder = value; }
    }
    }
}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
[MessageContract]
public class RecognizedCertificateActivateRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateActivateRequestMessageGenerated
{
    protected RecognizedCertificateActivateRequestMessage(){}//Do not remove
    public RecognizedCertificateActivateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)
    {}

    /// <summary>
    /// Forwards the request info unchanged through the generated constructor to the request base
    /// type.
    /// </summary>
    public RecognizedCertificateActivateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
}
}
