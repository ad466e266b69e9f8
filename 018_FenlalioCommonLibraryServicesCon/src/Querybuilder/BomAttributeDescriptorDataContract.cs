namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    /// <summary>
    /// BomAttributeDescriptorDataContract
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Name="BomAttributeDescriptor", Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class BomAttributeDescriptorDataContract : Generated.BomAttributeDescriptorDataContractGenerated
    {
        /// <summary>
        /// BomAttributeDescriptorDataContract
        /// </summary>
        public BomAttributeDescriptorDataContract() : base() { }

    }
}
