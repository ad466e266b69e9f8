/*
 * Concrete validator for the search result-set model. It adds no rules, so OnValidate is the
 * generated one, which accepts every model.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable()]
    public class ReferenceDataSearchQueryResultSetModelValidator : ReferenceDataSearchQueryResultSetModelValidatorGenerated
    {    
    }
}
