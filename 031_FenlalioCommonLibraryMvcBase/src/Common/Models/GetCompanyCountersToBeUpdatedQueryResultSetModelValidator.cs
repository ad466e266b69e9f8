/*
 * Declares GetCompanyCountersToBeUpdatedQueryResultSetModelValidator, the validator the model's
 * generated constructor installs. It adds nothing, so its OnValidate stays always true.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class GetCompanyCountersToBeUpdatedQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GetCompanyCountersToBeUpdatedQueryResultSetModelValidatorGenerated
    {
		
    }
}
