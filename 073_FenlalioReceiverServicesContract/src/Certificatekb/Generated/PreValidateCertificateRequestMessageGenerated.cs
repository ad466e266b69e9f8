/*
 * Defines the request message that carries raw certificate bytes for a pre-validation call in one
 * body member. The public type inherits it and adds constructors that forward to the request base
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
public class PreValidateCertificateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
    , IExtensibleDataObject
{        
    /// <summary>
    /// Protected, so outside code builds the message through a public constructor; the derived
    /// type's parameterless constructor depends on this one.
    /// </summary>
    protected PreValidateCertificateRequestMessageGenerated(){}
    public PreValidateCertificateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)        
    {
    }

    public PreValidateCertificateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    /// <summary>
    /// A byte array is written as base64 text in the XML body, so the payload grows by about a
    /// third: 300 bytes become 400 characters.
    /// </summary>
    [MessageBodyMember]
    public byte[] CertificateData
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
public class PreValidateCertificateRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.PreValidateCertificateRequestMessageGenerated
{
    protected PreValidateCertificateRequestMessage(){}//Do not remove
    public PreValidateCertificateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)
    {}

    public PreValidateCertificateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
}
}
