namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
    /// Class that defines a Contract for query parameters of the operation 'SentenceGroupSearch'. 
	/// Query parameters for the operation 'SentenceGroupSearch'
	/// </summary>
	[Serializable]
	[DataContract(Name="SentenceGroupSearchQueryParameters", Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupSearchQueryParametersDataContract : SentenceGroupSearchQueryParametersDataContractGenerated
	{
	}
}
