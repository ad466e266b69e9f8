namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Name = "BusinessCertificateUpdate", Namespace = "http://www.contracts.example/commonlibrary/Certificatekb")]
	public partial class BusinessCertificateUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.BusinessCertificateUpdateDataContractGenerated
	{
	}
}
