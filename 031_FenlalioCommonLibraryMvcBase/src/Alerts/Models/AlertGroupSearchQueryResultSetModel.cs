/*
 * Concrete result-set model; the generated base constructor creates its three child value nodes
 * and its validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryResultSetModel : AlertGroupSearchQueryResultSetModelGenerated
    {
        public AlertGroupSearchQueryResultSetModel() { }
    }
}
