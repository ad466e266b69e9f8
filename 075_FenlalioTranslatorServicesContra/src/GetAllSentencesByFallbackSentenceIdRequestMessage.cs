/*
 * Request for sentences by fallback sentence id, with nothing added to its generated base.
 * Constructors forward to the base constructor with the same parameter, and the parameterless one
 * stays protected.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetAllSentencesByFallbackSentenceIdRequestMessage : GetAllSentencesByFallbackSentenceIdRequestMessageGenerated
	{
		protected GetAllSentencesByFallbackSentenceIdRequestMessage()
		{

		}

		public GetAllSentencesByFallbackSentenceIdRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetAllSentencesByFallbackSentenceIdRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
