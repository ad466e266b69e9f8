namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    /// <summary>
    /// BomAttributeDescriptorUpdateDataContract
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Name="BomAttributeDescriptorUpdate", Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class BomAttributeDescriptorUpdateDataContract : Generated.BomAttributeDescriptorUpdateDataContractGenerated
    {
        /// <summary>
        /// BomAttributeDescriptorUpdateDataContract
        /// </summary>
        public BomAttributeDescriptorUpdateDataContract() : base() { }

    }
}
