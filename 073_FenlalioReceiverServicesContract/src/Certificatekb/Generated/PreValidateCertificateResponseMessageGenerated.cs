/*
 * Defines the reply to the pre-validation request, which returns one certificate as a
 * BusinessCertificateReceiverDataContract body member; the public type adds nothing.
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
public class PreValidateCertificateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
    , IExtensibleDataObject
{    
    /// <summary>
    /// The result is a single object, not a list, and it is null unless the responder assigns it.
    /// </summary>
    [MessageBodyMember]
    public BusinessCertificateReceiverDataContract Certificate
    {
        get; 
        set;
    }

    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataHolder;
    /// <summary>
    /// Storage required by IExtensibleDataObject; its backing field is marked NonSerialized.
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
public class PreValidateCertificateResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.PreValidateCertificateResponseMessageGenerated
{
}
}
