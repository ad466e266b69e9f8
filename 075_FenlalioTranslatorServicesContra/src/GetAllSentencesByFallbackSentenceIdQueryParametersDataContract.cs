/*
 * Concrete parameters for the sentences-by-fallback-id lookup, with every member inherited. Its
 * DataContract Name sets the XML type to GetAllSentencesByFallbackSentenceIdQueryParameters in the
 * Core namespace.
 */
using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[Serializable]
	[DataContract(Name = "GetAllSentencesByFallbackSentenceIdQueryParameters", Namespace = "http://contracts.example/translator/Core")]
	public class GetAllSentencesByFallbackSentenceIdQueryParametersDataContract : GetAllSentencesByFallbackSentenceIdQueryParametersDataContractGenerated
	{
		public GetAllSentencesByFallbackSentenceIdQueryParametersDataContract()
		{
		}
	}
}
