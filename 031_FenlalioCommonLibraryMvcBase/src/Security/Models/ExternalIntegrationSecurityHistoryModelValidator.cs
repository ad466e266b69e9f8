/*
 * Serializable validator for history models that only calls the generated base constructor and
 * adds no rules of its own.
 */
using Fenlalio.CommonLibrary.MvcBase.Security.Models.Generated;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Security.Models
{
    [Serializable]
    public class ExternalIntegrationSecurityHistoryModelValidator : ExternalIntegrationSecurityHistoryModelValidatorGenerated
    {
        public ExternalIntegrationSecurityHistoryModelValidator() : base() { }
    }
}
