/*
 * Generated validator base whose OnValidate accepts every company business card model, since it
 * adds no checks beyond returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    [Serializable]
    public abstract class CompanyBusinessCardModelValidatorGenerated : NodeValidator<CompanyBusinessCardModel>
    {
        protected override bool OnValidate(CompanyBusinessCardModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
