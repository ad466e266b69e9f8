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
    /// Class that defines a Contract for the *in* and *out* parameters of the operation 'SentenceGroupUpdate'. 
	/// Parameters (in and out) for the operation 'SentenceGroupUpdate'
	/// </summary>
	[Serializable]
	[DataContract(Name="SentenceGroupUpdate", Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupUpdateDataContract : SentenceGroupUpdateDataContractGenerated
	{
	}
}
