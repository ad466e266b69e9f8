/*
 * Exposes the owner contract under the wire name MessageBoxOwner. OwnerCode, CompanyCode and Id
 * all come from the base class, unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageBoxOwner", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxOwnerDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageBoxOwnerDataContractGenerated
    {
    }
}
