/*
 * Gives the attachments contract the wire name MessageAttachs. It adds no members and repeats
 * DataContractAttribute, because derived classes do not inherit that attribute.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageAttachs", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageAttachsDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageAttachsDataContractGenerated
    {
    }
}
