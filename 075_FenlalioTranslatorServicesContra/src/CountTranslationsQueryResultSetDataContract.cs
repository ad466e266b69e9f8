/*
 * Data contract for one row of the count-translations result, published as
 * CountTranslationsQueryResultSet; its language name, language code and count are declared in the
 * generated base class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;

using System.Runtime.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [Serializable]
	[DataContract(Name = "CountTranslationsQueryResultSet", Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class CountTranslationsQueryResultSetDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.CountTranslationsQueryResultSetDataContractGenerated
    {
        public CountTranslationsQueryResultSetDataContract()
        {
        }
    }
}
