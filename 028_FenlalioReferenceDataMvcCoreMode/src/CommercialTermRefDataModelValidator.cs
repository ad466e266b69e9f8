/*
 * Validator for commercial term models; adds nothing here, so every rule comes from its generated
 * base class.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CommercialTermRefDataModelValidator : CommercialTermRefDataModelValidatorGenerated
    {
    }
}
