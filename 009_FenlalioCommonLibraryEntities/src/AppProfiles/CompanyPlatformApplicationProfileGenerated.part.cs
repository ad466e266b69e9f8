using Fenlalio.CommonLibrary.DataAccessLayer.SqlUtils;
using Fenlalio.CommonLibrary.Entities.Metadata.Serialization;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.EntityKeys;
using Fenlalio.FileStorage.Contracts;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public partial class CompanyPlatformApplicationProfile : CompanyPlatformApplicationProfileGenerated
    { 
    }
}
