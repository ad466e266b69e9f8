/*
 * Fallback-language request with no members of its own. The protected constructor leaves outside
 * callers the constructors that pass caller or request info.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetFallBackLanguageRequestMessage : GetFallBackLanguageRequestMessageGenerated
	{
		protected GetFallBackLanguageRequestMessage()
		{

		}

		public GetFallBackLanguageRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetFallBackLanguageRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
