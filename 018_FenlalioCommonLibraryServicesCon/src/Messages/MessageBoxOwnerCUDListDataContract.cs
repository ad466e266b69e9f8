/*
 * A non-generic list contract over the owner create and update contracts; its contract name is
 * this class's name rather than one built from generic arguments.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxOwnerCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MessageBoxOwnerCreateDataContract, MessageBoxOwnerUpdateDataContract>
    {
    }
}
