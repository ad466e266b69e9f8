/*
 * Generated validator base for the digest model. OnValidate starts ok at true and never changes
 * it, so validation here always succeeds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestModelValidatorGenerated : NodeValidator<OpportunitiesDigestModel>
    {
        protected override bool OnValidate(OpportunitiesDigestModel node)
        {
            bool ok = true;


            return ok;
        }
    }
}
