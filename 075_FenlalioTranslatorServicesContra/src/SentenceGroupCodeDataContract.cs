/*
 * Provides the wire-facing sentence group reference type; the id, code and group type come from
 * its base class.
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
    /// Name shortens the contract name to SentenceGroupCode; without it, the class name with its
    /// DataContract suffix would be used.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGroupCode", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGroupCodeDataContract : SentenceGroupCodeDataContractGenerated
    {
        public SentenceGroupCodeDataContract()
            : base()
        {
        }
    }
}
