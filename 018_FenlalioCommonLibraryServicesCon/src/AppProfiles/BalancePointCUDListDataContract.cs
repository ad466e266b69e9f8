using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
    public class BalancePointCUDListDataContract: CUDListDataContract<BalancePointCreateDataContract, BalancePointUpdateDataContract>
    {

    }
}
