using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
/// <summary>
/// class VSAGetCompanyServicesQueryResultSetModelCollection Collection of type VSAGetCompanyServicesQueryResultSetModel. View Model
/// </summary>
    
    [Serializable]
    public class VSAGetCompanyServicesQueryResultSetModelCollection : Generated.VSAGetCompanyServicesQueryResultSetModelCollectionGenerated
    {
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public VSAGetCompanyServicesQueryResultSetModelCollection()
            : base()
        {
        }
        #endregion Constructor
    }
}
