namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    /// <summary>
    /// BomAttributeDescriptorCUDListDataContract
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class BomAttributeDescriptorCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract <BomAttributeDescriptorCreateDataContract,BomAttributeDescriptorUpdateDataContract>
    {
        /// <summary>
        /// BomAttributeDescriptorCUDListDataContract
        /// </summary>
        public BomAttributeDescriptorCUDListDataContract() : base() { }

    }
}
