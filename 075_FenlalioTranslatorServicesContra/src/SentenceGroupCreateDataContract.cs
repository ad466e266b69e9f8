/*
 * Defines the wire-facing create contract for sentence groups and a change-list type that pairs it
 * with the update contract. Both classes only call their base constructors.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    /// <summary>
    /// Name gives this type the contract name SentenceGroupCreate, keeping it distinct from the
    /// full SentenceGroup contract, which has the same members.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGroupCreate", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGroupCreateDataContract : SentenceGroupCreateDataContractGenerated
    {
        public SentenceGroupCreateDataContract()
            : base()
        {
        }
    }


    /// <summary>
    /// Has no Name, so its contract name is the class name itself. It closes the change-list base
    /// over the group create and update contracts.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGroupCUDListDataContract : CUDListDataContract<SentenceGroupCreateDataContract, SentenceGroupUpdateDataContract>
    {
        public SentenceGroupCUDListDataContract()
            : base()
        {
        }
    }
}
