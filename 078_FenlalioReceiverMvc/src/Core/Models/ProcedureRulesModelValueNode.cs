/*
 * Concrete value node wrapping one ProcedureRulesModel; both constructors only forward to the base
 * class.
 */
using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureRulesModelValueNode : ProcedureRulesModelValueNodeGenerated
    {
        public ProcedureRulesModelValueNode()
            : base()
        {
        }

        public ProcedureRulesModelValueNode(ProcedureRulesModel value)
            : base(value)
        {
        }
    }
}
