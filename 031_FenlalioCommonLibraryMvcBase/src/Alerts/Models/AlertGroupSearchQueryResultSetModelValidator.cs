/*
 * Concrete validator that the result-set model's base constructor installs; it inherits an
 * OnValidate that accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryResultSetModelValidator : AlertGroupSearchQueryResultSetModelValidatorGenerated
    {
        public AlertGroupSearchQueryResultSetModelValidator() { }
    }
}
