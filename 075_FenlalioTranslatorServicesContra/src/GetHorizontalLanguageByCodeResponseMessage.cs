/*
 * Horizontal-language-by-code response that only adds a public parameterless constructor to its
 * generated base.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetHorizontalLanguageByCodeResponseMessage : GetHorizontalLanguageByCodeResponseMessageGenerated
	{
		public GetHorizontalLanguageByCodeResponseMessage()
		{
		}
	}
}
