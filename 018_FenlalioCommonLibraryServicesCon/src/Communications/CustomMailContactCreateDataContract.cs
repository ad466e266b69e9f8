namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    /// <summary>
    /// Defines the create entity data contract CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Name = "CustomMailContactCreate", Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailContactCreateDataContract : CustomMailContactCreateDataContractGenerated
    {
        /// <summary>
        /// Serializers need this parameterless constructor, and the partial class lets hand-written
        /// members sit beside the generated base.
        /// </summary>
        public CustomMailContactCreateDataContract() {}
    }

    /// <summary>
    /// Defines the data contract for the create update delete entities operation of entity CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public class CustomMailContactCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<CustomMailContactCreateDataContract, CustomMailContactUpdateDataContract>
    {
        /// <summary>
        /// Pairs the create and update contracts of CustomMailContact into one list for a single
        /// create-update-delete operation.
        /// </summary>
        public CustomMailContactCUDListDataContract() { }
     }
}
