/*
 * Concrete validator that the model's constructor creates; it accepts every node.
 */
using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureRulesModelValidator : ProcedureRulesModelValidatorGenerated
    {
    }
}
