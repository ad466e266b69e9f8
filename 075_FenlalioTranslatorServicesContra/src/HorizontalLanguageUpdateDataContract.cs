/*
 * Gives the update contract the wire name HorizontalLanguageUpdate in the translator Core
 * namespace, adding no members of its own.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
    [DataContract(Name="HorizontalLanguageUpdate", Namespace="http://www.contracts.example/translator/Core")]
    public class HorizontalLanguageUpdateDataContract : HorizontalLanguageUpdateDataContractGenerated
    {
    }
}
