/*
 * Serializable validator with an empty body, so any validation rules it applies come from its
 * generated base class.
 */
using System;
using System.Web;

using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
    public class CategoryTypeRefDataModelValidator : CategoryTypeRefDataModelValidatorGenerated
    {
    }
}
