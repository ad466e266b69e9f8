using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
/// <summary>
/// class VSAGetCompanyServicesQueryResultSetModel value node collection
/// </summary>
    
    [Serializable]
    public abstract class VSAGetCompanyServicesQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<VSAGetCompanyServicesQueryResultSetModelValueNode,VSAGetCompanyServicesQueryResultSetModel>
    {
    }
}
