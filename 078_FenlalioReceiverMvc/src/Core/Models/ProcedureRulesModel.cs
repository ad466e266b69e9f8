/*
 * Concrete procedure-rules model class; all its behaviour comes from ProcedureRulesModelGenerated.
 */
using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureRulesModel : ProcedureRulesModelGenerated
    {
    }
}
