/*
 * Generated value-node base for the result-set model, exposing an empty constructor and one taking
 * an initial model, both forwarded unchanged to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated {
    [Serializable()]
    public abstract class AlertGroupSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlertGroupSearchQueryResultSetModel>
    {
        public AlertGroupSearchQueryResultSetModelValueNodeGenerated() : base() { }

        public AlertGroupSearchQueryResultSetModelValueNodeGenerated(AlertGroupSearchQueryResultSetModel value) : base(value) { }
    }
}
