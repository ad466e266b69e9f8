using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// This is a auto-generated class and should not be changed since it will be regenerated at any time on a build or when the file. The GeneratorID is D223E45F80E74ABB8BCC69C138AC9F39
    /// </summary>
    [global::System.Serializable()]
    public abstract class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel>
    {
    }
}
