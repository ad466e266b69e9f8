/*
 * Defines the request message that carries three lists in one call: records to create, records to
 * update and the ids of records to delete. Each list is its own body member of the message
 * contract. The public type in the contracts namespace inherits all three and adds only
 * constructors, which pass their argument through this generated class to the request base type.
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
public class CUDRecognizedCertificateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
    , IExtensibleDataObject
{        
    /// <summary>
    /// Outside code cannot call this, so it builds the message through one of the two public
    /// constructors; the derived message's protected parameterless constructor chains here
    /// implicitly and compiles only while this one exists.
    /// </summary>
    protected CUDRecognizedCertificateRequestMessageGenerated(){}
    public CUDRecognizedCertificateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)        
    {
    }

    public CUDRecognizedCertificateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    [MessageBodyMember]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateCreateDataContract> EntitiesToCreate
    {
        get; 
        set;
    }
    [MessageBodyMember]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateUpdateDataContract> EntitiesToUpdate
    {
        get; 
        set;
    }
    [MessageBodyMember]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> EntitiesToDelete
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
public class CUDRecognizedCertificateRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CUDRecognizedCertificateRequestMessageGenerated
{
    protected CUDRecognizedCertificateRequestMessage(){}//Do not remove
    public CUDRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)
    {}

    public CUDRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
}
}
