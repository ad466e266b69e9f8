/*
 * Gives the owner update contract the wire name MessageBoxOwnerUpdate. Its members, including
 * VersionNumber, come from the base, and the attribute is repeated here.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageBoxOwnerUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxOwnerUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageBoxOwnerUpdateDataContractGenerated
    {
    }
}
