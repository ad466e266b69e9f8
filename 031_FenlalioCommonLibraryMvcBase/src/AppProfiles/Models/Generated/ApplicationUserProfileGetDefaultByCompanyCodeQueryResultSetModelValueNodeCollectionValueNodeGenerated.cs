using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// This is a auto-generated class and should not be changed since it will be regenerated at any time on a build or when the file. The GeneratorID is D223E45F80E74ABB8BCC69C138AC9F39
    /// </summary>
    [global::System.Serializable()]
    public abstract class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase
    <ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNode, ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel>
    {
    }
}
