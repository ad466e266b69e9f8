namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    /// <summary>
    /// BomDescriptorCreateDataContract
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Name="BomDescriptorCreate", Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class BomDescriptorCreateDataContract : Generated.BomDescriptorCreateDataContractGenerated
    {
        /// <summary>
        /// BomDescriptorCreateDataContract
        /// </summary>
        public BomDescriptorCreateDataContract() : base() { }

    }
}
