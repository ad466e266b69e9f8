using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {

    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [Serializable]
    [DataContract(Name = "BalancePointUpdate", Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
    public class BalancePointUpdateDataContract : BalancePointUpdateDataContractGenerated {

    }
}
