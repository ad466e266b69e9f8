/*
 * Concrete validator for company business card models; its rules come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CompanyBusinessCardModelValidator : CompanyBusinessCardModelValidatorGenerated
    {
    }
}
