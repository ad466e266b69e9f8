using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContractAttribute()]
	public partial class InitContractDocumentsConfidentialityManagementModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitContractDocumentsConfidentialityManagementModelResponseMessageGenerated
	{
	}
}
