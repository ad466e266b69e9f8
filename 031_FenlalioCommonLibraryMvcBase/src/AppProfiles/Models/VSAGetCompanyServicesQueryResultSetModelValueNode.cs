using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Class Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.VSAGetCompanyServicesQueryResultSetModelValueNode. View Node
    /// </summary>
    
    [Serializable]
    public class VSAGetCompanyServicesQueryResultSetModelValueNode : Generated.VSAGetCompanyServicesQueryResultSetModelValueNodeGenerated
    {
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModelValueNode(VSAGetCompanyServicesQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion Constructor
    }
}
