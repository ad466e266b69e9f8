/*
 * Defines the request message for removing recognized certificates, which names them only by long
 * ids in one body member. The public type inherits that member and adds constructors that forward
 * to the generated ones, which in turn forward to the request base type.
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
public class DeleteRecognizedCertificateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
    , IExtensibleDataObject
{        
    /// <summary>
    /// Not reachable from outside the class hierarchy; the derived type's protected parameterless
    /// constructor calls it implicitly, so deleting it would stop that type from compiling.
    /// </summary>
    protected DeleteRecognizedCertificateRequestMessageGenerated(){}
    public DeleteRecognizedCertificateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)        
    {
    }

    public DeleteRecognizedCertificateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
    /// <summary>
    /// Null unless assigned; nothing here rejects an empty or duplicated id list.
    /// </summary>
    [MessageBodyMember]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RecognizedCertificates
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
public class DeleteRecognizedCertificateRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.DeleteRecognizedCertificateRequestMessageGenerated
{
    protected DeleteRecognizedCertificateRequestMessage(){}//Do not remove
    /// <summary>
    /// Both public constructors only forward their argument; what the caller or the info
    /// contributes is decided in the request base type.
    /// </summary>
    public DeleteRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): base(reqCaller)
    {}

    public DeleteRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): base(reqInfo)
    {
    }
}
}
