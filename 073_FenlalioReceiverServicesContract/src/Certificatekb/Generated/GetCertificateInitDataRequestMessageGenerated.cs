/*
 * Defines the request message asking for certificate init data, with two string body members: a
 * chunk size and a signature type. The public type inherits both and adds constructors that only
 * forward their argument down to the request base type.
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
public class GetCertificateInitDataRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
    , IExtensibleDataObject
{        
    protected GetCertificateInitDataRequestMessageGenerated(){}
    public GetCertificateInitDataRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)        
    {
    }

    public GetCertificateInitDataRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    /// <summary>
    /// Sent as text, not as a number; nothing here checks that it parses or that it is positive.
    /// </summary>
    [MessageBodyMember]
    public string ChunkSize
    {
        get; 
        set;
    }
    /// <summary>
    /// Also free text, with no fixed set of values enforced here; it is null when not assigned.
    /// </summary>
    [MessageBodyMember]
    public string SignatureType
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
public class GetCertificateInitDataRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.GetCertificateInitDataRequestMessageGenerated
{
    /// <summary>
    /// This parameterless constructor chains implicitly to the generated protected one, so the two
    /// must stay together.
    /// </summary>
    protected GetCertificateInitDataRequestMessage(){}//Do not remove
    public GetCertificateInitDataRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)
    {}

    public GetCertificateInitDataRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
}
}
