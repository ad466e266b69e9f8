using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
/// <summary>
/// class VSAGetCompanyServicesQueryResultSetModelCollection Collection of type VSAGetCompanyServicesQueryResultSetModel View Model Node
/// </summary>
    
    [Serializable]
    public abstract class VSAGetCompanyServicesQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VSAGetCompanyServicesQueryResultSetModel>
    {
    }
}
