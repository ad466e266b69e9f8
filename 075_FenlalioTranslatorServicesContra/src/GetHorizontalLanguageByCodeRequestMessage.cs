/*
 * Request for a horizontal language by code, adding nothing to its generated base. Each
 * constructor forwards to the base constructor with the same parameter, and the parameterless one
 * is protected.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetHorizontalLanguageByCodeRequestMessage : GetHorizontalLanguageByCodeRequestMessageGenerated
	{
		protected GetHorizontalLanguageByCodeRequestMessage()
		{

		}

		public GetHorizontalLanguageByCodeRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetHorizontalLanguageByCodeRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
