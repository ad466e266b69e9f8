/*
 * Provides the wire-facing full sentence group type; every member comes from its base class.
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
    /// Name sets the contract name to SentenceGroup; the create contract uses SentenceGroupCreate,
    /// so the two stay separate on the wire.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGroup", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGroupDataContract : SentenceGroupDataContractGenerated
    {
        public SentenceGroupDataContract()
            : base()
        {
        }
    }
}
