using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Class Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.VSAGetCompanyServicesQueryResultSetModelValueNodeCollectionValueNode. View Node
    /// </summary>
    
    [Serializable]
    public class VSAGetCompanyServicesQueryResultSetModelValueNodeCollectionValueNode : Generated.VSAGetCompanyServicesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
        #endregion
    }
}
