/*
 * Concrete validator for the result set model; the generated OnValidate accepts every model, and
 * nothing here adds a rule.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class LastStarredObjectsQueryResultSetModelValidator : LastStarredObjectsQueryResultSetModelValidatorGenerated
    {
        public LastStarredObjectsQueryResultSetModelValidator()
        {
        }
    }
}
