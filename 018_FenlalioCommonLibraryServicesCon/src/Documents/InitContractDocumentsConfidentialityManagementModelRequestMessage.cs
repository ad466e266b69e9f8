/*
 * Request class with no members of its own. It passes each constructor argument unchanged to
 * InitContractDocumentsConfidentialityManagementModelRequestMessageGenerated.
 */
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContractAttribute()]
	public partial class InitContractDocumentsConfidentialityManagementModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitContractDocumentsConfidentialityManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected, so outside code must pass an IRequestCaller or RequestMessageInfo.
		/// </summary>
		protected InitContractDocumentsConfidentialityManagementModelRequestMessage():
				base()
		{
		}
		
		public InitContractDocumentsConfidentialityManagementModelRequestMessage(IRequestCaller reqCaller):
				base(reqCaller)
		{
		}
		
		public InitContractDocumentsConfidentialityManagementModelRequestMessage(RequestMessageInfo reqInfo):
				base(reqInfo)
		{
		}
	}
}
