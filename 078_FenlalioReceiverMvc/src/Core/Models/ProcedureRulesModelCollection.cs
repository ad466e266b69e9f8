/*
 * Concrete collection of ProcedureRulesModel nodes, with no members of its own.
 */
using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureRulesModelCollection : ProcedureRulesModelCollectionGenerated
    {
    }
}
