/*
 * Gives the message box create contract the wire name MessageBoxCreate. Every member comes from
 * its base, and the attribute is repeated because it is not inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageBoxCreate", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageBoxCreateDataContractGenerated
    {
    }
}
