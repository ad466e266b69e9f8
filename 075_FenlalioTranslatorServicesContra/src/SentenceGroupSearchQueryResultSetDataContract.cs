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
    /// Class that defines a Contract for result set of entities of operation 'SentenceGroupSearch'.<br />
    /// This is the minimal structure of 'SentenceGroup' entity returned by the database, parametrized for the 'SentenceGroupSearch' operation
	/// </summary>
	[Serializable]
	[DataContract(Name="SentenceGroupSearchQueryResultSet", Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupSearchQueryResultSetDataContract : SentenceGroupSearchQueryResultSetDataContractGenerated
	{
	}
}
