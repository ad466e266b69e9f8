using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data-contract class for SentenceCreateDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SentenceCreate", Namespace="http://schemas.example/translator/Core")]
    public class SentenceCreateDataContract : SentenceCreateDataContractGenerated
    {
    }
}

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// CUDList (used for Creation, Update and Deletion operations) for <see cref="SentenceCreateDataContract"/> and <see cref="SentenceUpdateDataContract"/>.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/translator/Core")]
    public class SentenceCUDListDataContract : CUDListDataContract<SentenceCreateDataContract, SentenceUpdateDataContract>
    {
    }
}
