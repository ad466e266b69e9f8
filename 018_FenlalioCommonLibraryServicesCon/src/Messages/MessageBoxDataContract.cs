/*
 * Exposes the message box contract under the wire name MessageBox. The members come from the base
 * class, so the name is the only thing this class changes.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageBox", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageBoxDataContractGenerated
    {
    }
}
