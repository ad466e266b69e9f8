/*
 * Concrete validator that the ContractDocumentRoleModelGenerated constructor attaches to each new
 * model; its checks come from the generated base.
 */
using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ContractDocumentRoleModelValidator : ContractDocumentRoleModelValidatorGenerated
    {
        public ContractDocumentRoleModelValidator()
            : base()
        {
        }
    }
}
