using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// MVCModelValidator for the resultset model defined in the BALANCE_POINT_BY_COMPANY_CODE_AND_NAME_LISTING annotation.
    /// </summary>
    [Serializable]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetModelValidator : GetBalancePointByCompanyCodeAndNameQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Hand-written validator; add balance rules by overriding OnValidate here.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModelValidator()
        {
        }
    }
}
