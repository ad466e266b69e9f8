/*
 * Request class that adds no members and only forwards its three constructors to
 * InitAddUsersModelRequestMessageGenerated.
 */
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContractAttribute()]
	public partial class InitAddUsersModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitAddUsersModelRequestMessageGenerated
	{
		/// <summary>
		/// Stays protected, as in the base, so an empty request can't be created from outside.
		/// </summary>
		protected InitAddUsersModelRequestMessage():
				base()
		{
		}
		
		public InitAddUsersModelRequestMessage(IRequestCaller reqCaller):
				base(reqCaller)
		{
		}
		
		public InitAddUsersModelRequestMessage(RequestMessageInfo reqInfo):
				base(reqInfo)
		{
		}
	}
}
