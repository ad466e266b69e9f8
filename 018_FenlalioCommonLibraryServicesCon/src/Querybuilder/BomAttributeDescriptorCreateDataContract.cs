namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    /// <summary>
    /// BomAttributeDescriptorCreateDataContract
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Name="BomAttributeDescriptorCreate", Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class BomAttributeDescriptorCreateDataContract : Generated.BomAttributeDescriptorCreateDataContractGenerated
    {
        /// <summary>
        /// BomAttributeDescriptorCreateDataContract
        /// </summary>
        public BomAttributeDescriptorCreateDataContract() : base() { }

    }
}
