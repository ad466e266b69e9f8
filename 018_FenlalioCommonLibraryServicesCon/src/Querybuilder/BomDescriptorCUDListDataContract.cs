namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    /// <summary>
    /// BomDescriptorCUDListDataContract
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class BomDescriptorCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract <BomDescriptorCreateDataContract,BomDescriptorUpdateDataContract>
    {
        /// <summary>
        /// BomDescriptorCUDListDataContract
        /// </summary>
        public BomDescriptorCUDListDataContract() : base() { }

    }
}
