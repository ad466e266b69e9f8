/*
 * Concrete collection type for result-set models; through its empty generated base it is a
 * NodeBase of AlertGroupSearchQueryResultSetModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryResultSetModelCollection : AlertGroupSearchQueryResultSetModelCollectionGenerated
    {
        public AlertGroupSearchQueryResultSetModelCollection() { }
    }
}
