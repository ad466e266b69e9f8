using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByUserCodeResponseMessage : BusinessCertificateGetByUserCodeResponseMessageGenerated
	{
	}
}
