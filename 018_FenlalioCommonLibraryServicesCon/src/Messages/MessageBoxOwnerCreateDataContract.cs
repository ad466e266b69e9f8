/*
 * Gives the owner create contract the wire name MessageBoxOwnerCreate. It adds no members and
 * declares DataContractAttribute itself, because the attribute is not inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageBoxOwnerCreate", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxOwnerCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageBoxOwnerCreateDataContractGenerated
    {
    }
}
