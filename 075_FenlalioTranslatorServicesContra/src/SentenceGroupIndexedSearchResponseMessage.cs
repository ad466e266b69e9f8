namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for response from operation SentenceGroupIndexedSearch
	/// </summary>
	[MessageContract()]
	public class SentenceGroupIndexedSearchResponseMessage : SentenceGroupIndexedSearchResponseMessageGenerated
	{
	}
}
