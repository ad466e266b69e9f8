using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public partial class CompanyPlatformApplicationProfile : CompanyPlatformApplicationProfileGenerated
    { 
    }
}
