using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Auto-generated MVCModelValidator for the resultset model defined in the BALANCE_POINT_BY_COMPANY_CODE_AND_NAME_LISTING annotation.
    /// </summary>
    [Serializable]
	public abstract class GetBalancePointByCompanyCodeAndNameQueryResultSetModelValidatorGenerated : NodeValidator<GetBalancePointByCompanyCodeAndNameQueryResultSetModel>
	{

        /// <summary>
        /// Invokes validation methods to ensure the validity  of the instance of the MVCModel <see cref="GetBalancePointByCompanyCodeAndNameQueryResultSetModel"/>.
        /// </summary>
        protected override bool OnValidate(GetBalancePointByCompanyCodeAndNameQueryResultSetModel node)
		{
			// No rules are produced for this result set, so every row validates as true unless the
			// subclass overrides OnValidate.
			bool isValid = true;

			return isValid;
		}

        /// <summary>
        /// Protected so only the concrete validator subclass is instantiated.
        /// </summary>
        protected GetBalancePointByCompanyCodeAndNameQueryResultSetModelValidatorGenerated()
        {
        }
	}
}
