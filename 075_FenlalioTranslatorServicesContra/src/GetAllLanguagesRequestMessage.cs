/*
 * All-languages request with no members of its own. The protected constructor leaves outside
 * callers the constructors that take caller or request info.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetAllLanguagesRequestMessage : GetAllLanguagesRequestMessageGenerated
	{
		protected GetAllLanguagesRequestMessage()
		{

		}

		public GetAllLanguagesRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetAllLanguagesRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
