/*
 * Defines the reply to the activation request, which has no body members of its own: everything it
 * carries comes from the response base type, plus the extension data.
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
public class RecognizedCertificateActivateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
    , IExtensibleDataObject
{    
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataHolder;
    /// <summary>
    /// Kept to satisfy IExtensibleDataObject; NonSerialized on the field excludes it from
    /// field-based serialization.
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
public class RecognizedCertificateActivateResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateActivateResponseMessageGenerated
{
}
}
