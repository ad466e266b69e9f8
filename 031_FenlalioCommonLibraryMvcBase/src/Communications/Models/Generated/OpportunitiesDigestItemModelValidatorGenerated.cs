/*
 * Generated validator base whose OnValidate reports every item model as valid. A derived validator
 * can override it to add checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestItemModelValidatorGenerated : NodeValidator<OpportunitiesDigestItemModel>
    {
        protected override bool OnValidate(OpportunitiesDigestItemModel node)
        {
            bool ok = true;


            return ok;
        }
    }
}
