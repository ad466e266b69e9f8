/*
 * Defines the reply to the certificate deletion request; its only own body member is a success
 * flag, and the public type adds nothing to the generated one.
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
public class DeleteRecognizedCertificateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
    , IExtensibleDataObject
{    
    /// <summary>
    /// An auto-property with no initialiser, so it reads false unless the producer sets it.
    /// </summary>
    [MessageBodyMember]
    public bool Success
    {
        get; 
        set;
    }

    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataHolder;
    /// <summary>
    /// Storage for IExtensibleDataObject; the field behind it is marked NonSerialized.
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
public class DeleteRecognizedCertificateResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.DeleteRecognizedCertificateResponseMessageGenerated
{
}
}
