/*
 * Names the generated CustomMailContact update shape CustomMailContactUpdate on the wire. Its base
 * adds a required VersionNumber to the fields of the plain entity shape.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    /// <summary>
    /// Defines the update entity data contract CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Name = "CustomMailContactUpdate", Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailContactUpdateDataContract : CustomMailContactUpdateDataContractGenerated
    {
        /// <summary>
        /// VersionNumber starts at 0 until a caller sets it.
        /// </summary>
        public CustomMailContactUpdateDataContract() {}
    }
}
