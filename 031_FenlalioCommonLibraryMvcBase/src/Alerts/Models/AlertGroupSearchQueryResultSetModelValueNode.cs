/*
 * Value node wrapping a result-set model; the parameterless constructor and the one taking a model
 * both pass straight through the generated base to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryResultSetModelValueNode : AlertGroupSearchQueryResultSetModelValueNodeGenerated
    {
        public AlertGroupSearchQueryResultSetModelValueNode() : base() { }

        public AlertGroupSearchQueryResultSetModelValueNode(AlertGroupSearchQueryResultSetModel value) : base(value) { }
    }
}
