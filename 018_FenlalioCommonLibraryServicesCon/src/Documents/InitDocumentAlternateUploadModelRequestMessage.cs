/*
 * Request class that adds no members and forwards every constructor to
 * InitDocumentAlternateUploadModelRequestMessageGenerated.
 */
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContractAttribute()]
	public partial class InitDocumentAlternateUploadModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentAlternateUploadModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected, matching the base, so only derived code can build an empty request.
		/// </summary>
		protected InitDocumentAlternateUploadModelRequestMessage():
				base()
		{
		}
		
		public InitDocumentAlternateUploadModelRequestMessage(IRequestCaller reqCaller):
				base(reqCaller)
		{
		}
		
		public InitDocumentAlternateUploadModelRequestMessage(RequestMessageInfo reqInfo):
				base(reqInfo)
		{
		}
	}
}
