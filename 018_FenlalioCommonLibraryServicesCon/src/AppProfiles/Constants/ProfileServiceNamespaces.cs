namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants
{
/// <summary>
/// Wire namespace of the AppProfiles data contracts that name it instead of spelling it out; the
/// same as the namespace of the AppProfiles service contract.
/// </summary>
public static class ProfileServiceNamespaces
	{
		public const string DataContractsNamespace = "http://www.platform.example/commonlibrary/AppProfiles";
	}
}
