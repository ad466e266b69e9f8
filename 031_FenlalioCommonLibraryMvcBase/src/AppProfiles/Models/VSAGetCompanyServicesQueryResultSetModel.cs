using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
/// <summary>
/// class VSAGetCompanyServicesQueryResultSetModel View Model
/// </summary>
    
    [Serializable]
    public class VSAGetCompanyServicesQueryResultSetModel : Generated.VSAGetCompanyServicesQueryResultSetModelGenerated
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModel() : base()
        {
        }
        #endregion Constructor
    }
}
