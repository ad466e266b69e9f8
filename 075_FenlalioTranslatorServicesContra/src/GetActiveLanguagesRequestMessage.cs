/*
 * Active-languages request with nothing added to its generated base. The protected constructor
 * keeps outside code on the constructors that take caller or request info.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetActiveLanguagesRequestMessage : GetActiveLanguagesRequestMessageGenerated
	{
		protected GetActiveLanguagesRequestMessage()
		{

		}

		public GetActiveLanguagesRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetActiveLanguagesRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
