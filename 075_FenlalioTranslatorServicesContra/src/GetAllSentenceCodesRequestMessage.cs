/*
 * All-sentence-codes request adding nothing to its generated base. Every constructor forwards to
 * the base constructor with the same parameter, and the parameterless one is protected.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
	public class GetAllSentenceCodesRequestMessage : GetAllSentenceCodesRequestMessageGenerated
	{
		protected GetAllSentenceCodesRequestMessage()
		{

		}

		public GetAllSentenceCodesRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetAllSentenceCodesRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
