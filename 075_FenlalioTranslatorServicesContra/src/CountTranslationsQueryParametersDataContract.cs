/*
 * Data contract for the parameters of a count-translations query, published under the wire name
 * CountTranslationsQueryParameters; the member it adds, Dummy, is declared in the generated base
 * class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;

using System.Runtime.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
	[DataContract(Name = "CountTranslationsQueryParameters", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class CountTranslationsQueryParametersDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.CountTranslationsQueryParametersDataContractGenerated
    {
        public CountTranslationsQueryParametersDataContract()
        {
        }
    }
}
