/*
 * Declares a serializable collection type of value nodes for the parameters model, adding only a
 * public parameterless constructor to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryParametersModelValueNodeCollectionValueNode : AlertGroupSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public AlertGroupSearchQueryParametersModelValueNodeCollectionValueNode() { }
    }
}
