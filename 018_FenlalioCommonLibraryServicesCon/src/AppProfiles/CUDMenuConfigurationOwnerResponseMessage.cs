using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
/// <summary>
/// Message that represents the response of operation CUDMenuConfigurationOwner 
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationOwnerResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationOwnerResponseMessage: CUDMenuConfigurationOwnerResponseMessageGenerated
{

}

}
