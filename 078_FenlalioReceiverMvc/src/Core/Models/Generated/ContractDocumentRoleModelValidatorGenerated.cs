/*
 * Base validator for contract document roles; OnValidate starts from true and changes nothing, so
 * every ContractDocumentRoleModel passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ContractDocumentRoleModelValidatorGenerated : NodeValidator<ContractDocumentRoleModel>
    {
        protected override bool OnValidate(ContractDocumentRoleModel node)
        {
            var res = true;

            return res;
        }
    }
}
