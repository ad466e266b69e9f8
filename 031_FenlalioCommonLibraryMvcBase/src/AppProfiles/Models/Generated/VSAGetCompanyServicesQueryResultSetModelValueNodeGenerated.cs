using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
/// <summary>
/// class VSAGetCompanyServicesQueryResultSetModelValueNode View Model Node
/// </summary>
    
    [Serializable]
    public abstract class VSAGetCompanyServicesQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<VSAGetCompanyServicesQueryResultSetModel>
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModelValueNodeGenerated(VSAGetCompanyServicesQueryResultSetModel value) : base(value)
        {
        }
        #endregion Constructor
    }
}
