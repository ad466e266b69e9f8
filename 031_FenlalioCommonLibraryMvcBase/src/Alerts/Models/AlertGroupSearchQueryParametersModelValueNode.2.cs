/*
 * Wraps an AlertGroupSearchQueryParametersModel as a value node. Both constructors forward
 * straight to the generated base: one builds an empty node, and the other seeds it with a given
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryParametersModelValueNode : AlertGroupSearchQueryParametersModelValueNodeGenerated
    {
        public AlertGroupSearchQueryParametersModelValueNode() { }

        public AlertGroupSearchQueryParametersModelValueNode(AlertGroupSearchQueryParametersModel value) : base(value) { }
    }
}
