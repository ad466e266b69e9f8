using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// This is a auto-generated class and should not be changed since it will be regenerated at any time on a build or when the file. The GeneratorID is D223E45F80E74ABB8BCC69C138AC9F39
    /// </summary>
    [global::System.Serializable()]
    public class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
