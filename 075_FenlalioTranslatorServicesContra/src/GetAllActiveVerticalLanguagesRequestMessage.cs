/*
 * Active-vertical-languages request adding nothing to its generated base. Each constructor
 * forwards to the base constructor with the same parameter, and the parameterless one is
 * protected.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetAllActiveVerticalLanguagesRequestMessage : GetAllActiveVerticalLanguagesRequestMessageGenerated
	{
		protected GetAllActiveVerticalLanguagesRequestMessage()
		{

		}

		public GetAllActiveVerticalLanguagesRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetAllActiveVerticalLanguagesRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
