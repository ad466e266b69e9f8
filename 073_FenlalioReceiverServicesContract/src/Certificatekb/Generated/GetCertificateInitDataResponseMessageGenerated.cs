/*
 * Defines the reply that carries the certificate init data as a single string body member; the
 * public type adds nothing.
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
public class GetCertificateInitDataResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
    , IExtensibleDataObject
{    
    /// <summary>
    /// A plain string with no format enforced by the contract; it is null unless the responder sets
    /// it.
    /// </summary>
    [MessageBodyMember]
    public string Data
    {
        get; 
        set;
    }

    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataHolder;
    /// <summary>
    /// Holds data for IExtensibleDataObject in a field that NonSerialized excludes from field-based
    /// serialization.
    /// </summary>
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
public class GetCertificateInitDataResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.GetCertificateInitDataResponseMessageGenerated
{
}
}
