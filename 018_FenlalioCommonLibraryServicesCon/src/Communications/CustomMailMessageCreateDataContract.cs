namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    /// <summary>
    /// Defines the create entity data contract CustomMailMessage
    /// </summary>
    [Serializable]
    [DataContract(Name = "CustomMailMessageCreate", Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailMessageCreateDataContract : CustomMailMessageCreateDataContractGenerated
    {
        /// <summary>
        /// Serializers need this constructor, and the data contract name is
        /// "CustomMailMessageCreate".
        /// </summary>
        public CustomMailMessageCreateDataContract() {}
    }

    /// <summary>
    /// Defines the data contract for the create update delete entities operation of entity CustomMailMessage
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public class CustomMailMessageCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<CustomMailMessageCreateDataContract, CustomMailMessageUpdateDataContract>
    {
        /// <summary>
        /// Pairs the create and update contracts of CustomMailMessage into one list for a single
        /// create-update-delete operation.
        /// </summary>
        public CustomMailMessageCUDListDataContract() { }
     }
}
