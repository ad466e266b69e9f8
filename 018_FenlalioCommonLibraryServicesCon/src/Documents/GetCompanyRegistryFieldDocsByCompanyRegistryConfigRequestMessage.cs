/*
 * Message contract for the company-registry field document request. Its constructors only chain to
 * the base and pass an IRequestCaller or RequestMessageInfo through. The protected parameterless
 * constructor can be reached only from derived types.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage : GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessageGenerated
	{
		protected GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage()
		{
		}
		
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}
		
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
