/*
 * Serializable validator for request log models whose rules all come from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class MVCRequestLogModelValidator : MVCRequestLogModelValidatorGenerated
    {
    }
}
