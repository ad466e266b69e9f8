/*
 * Fallback-language response that only adds a public parameterless constructor over its generated
 * base.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetFallBackLanguageResponseMessage : GetFallBackLanguageResponseMessageGenerated
	{
		public GetFallBackLanguageResponseMessage()
		{
		}
	}
}
