/*
 * Gives the generated CustomMailContact entity fields the wire name CustomMailContact in the
 * Communications namespace. The class is partial, so other declarations may add members to it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    /// <summary>
    /// Defines the entity data contract CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Name = "CustomMailContact", Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailContactDataContract : CustomMailContactDataContractGenerated
    {
        /// <summary>
        /// The generated base declares no constructor, so its fields start at their defaults.
        /// </summary>
        public CustomMailContactDataContract() {}
    }
}
