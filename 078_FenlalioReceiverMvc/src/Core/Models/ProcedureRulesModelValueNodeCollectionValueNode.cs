/*
 * Concrete collection node of ProcedureRulesModelValueNode items, adding no members.
 */
using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureRulesModelValueNodeCollectionValueNode : ProcedureRulesModelValueNodeCollectionValueNodeGenerated
    {
    }
}
