namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Contrato de Dados para Businesscards.BusinessCardCUDList
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Businesscards")]
    public partial class BusinessCardCUDListDataContract : CUDListDataContract<BusinessCardCreateDataContract, BusinessCardUpdateDataContract>
    {
    }
}
