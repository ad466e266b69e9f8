/*
 * Names the generated CustomMailMessage entity CustomMailMessage on the wire. Its base also
 * implements IMailMessageDataContract, so this type can be passed wherever that interface is
 * expected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    /// <summary>
    /// Defines the entity data contract CustomMailMessage
    /// </summary>
    [Serializable]
    [DataContract(Name = "CustomMailMessage", Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailMessageDataContract : CustomMailMessageDataContractGenerated
    {
        /// <summary>
        /// The generated base declares no constructor, so all its fields start at their defaults.
        /// </summary>
        public CustomMailMessageDataContract() {}
    }
}
