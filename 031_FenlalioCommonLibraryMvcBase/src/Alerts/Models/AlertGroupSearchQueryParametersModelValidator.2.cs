/*
 * Declares a serializable validator for search query parameters models; it adds nothing to its
 * generated base, so any rules come from there.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryParametersModelValidator : AlertGroupSearchQueryParametersModelValidatorGenerated
    {
        public AlertGroupSearchQueryParametersModelValidator() { }
    }
}
