/*
 * Closes CUDListDataContract over the message box create and update contracts as a non-generic
 * class, so the serializer takes the contract name from this class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MessageBoxCreateDataContract, MessageBoxUpdateDataContract>
    {
    }
}
