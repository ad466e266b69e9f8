/*
 * Publishes the generated business certificate members under the wire name "BusinessCertificate"
 * and adds no members, so its whole shape comes from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Name = "BusinessCertificate", Namespace = "http://www.contracts.example/commonlibrary/Certificatekb")]
	public class BusinessCertificateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.BusinessCertificateDataContractGenerated
	{
	}
}
