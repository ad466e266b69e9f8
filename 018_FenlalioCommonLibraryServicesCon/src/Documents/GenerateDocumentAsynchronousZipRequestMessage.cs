/*
 * Message contract for the zip-generation request that only chains to its base. The IRequestCaller
 * and RequestMessageInfo overloads pass their argument through, and the protected parameterless
 * constructor can be reached only from derived types.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GenerateDocumentAsynchronousZipRequestMessage : GenerateDocumentAsynchronousZipRequestMessageGenerated
	{
		protected GenerateDocumentAsynchronousZipRequestMessage()
		{
		}
		
		public GenerateDocumentAsynchronousZipRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}
		
		public GenerateDocumentAsynchronousZipRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
