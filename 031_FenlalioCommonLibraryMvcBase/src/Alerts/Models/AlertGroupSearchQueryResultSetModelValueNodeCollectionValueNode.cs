/*
 * Concrete collection of result-set model value nodes, typed over both the node and the model
 * through its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNode : AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNode() { }
    }
}
