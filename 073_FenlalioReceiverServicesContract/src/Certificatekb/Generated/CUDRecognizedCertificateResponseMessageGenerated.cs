/*
 * Defines the reply to the create, update and delete request. It returns the created records and
 * the updated records as full data contracts, each in its own body member; deletions get no list
 * here.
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
public class CUDRecognizedCertificateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
    , IExtensibleDataObject
{    
    /// <summary>
    /// Both lists use RecognizedCertificateDataContract, unlike the request, whose create and
    /// update lists use separate Create and Update contracts.
    /// </summary>
    [MessageBodyMember]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateDataContract> CreatedEntities
    {
        get; 
        set;
    }
    [MessageBodyMember]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateDataContract> UpdatedEntities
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
/// <summary>
/// Adds no members; everything on the wire comes from the generated class and the response base
/// type.
/// </summary>
[MessageContract]
public class CUDRecognizedCertificateResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CUDRecognizedCertificateResponseMessageGenerated
{
}
}
