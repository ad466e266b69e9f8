/*
 * Sentences-by-fallback-id response that only adds a public parameterless constructor to its
 * generated base, so callers can create it directly.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetAllSentencesByFallbackSentenceIdResponseMessage : GetAllSentencesByFallbackSentenceIdResponseMessageGenerated
	{
		public GetAllSentencesByFallbackSentenceIdResponseMessage()
		{
		}
	}
}
