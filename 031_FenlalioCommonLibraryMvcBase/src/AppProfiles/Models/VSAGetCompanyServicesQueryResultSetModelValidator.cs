using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// class VSAGetCompanyServicesQueryResultSetModelValidator
    /// </summary>
    
    [Serializable]
    public class VSAGetCompanyServicesQueryResultSetModelValidator : Generated.VSAGetCompanyServicesQueryResultSetModelValidatorGenerated
    {
    }
}
