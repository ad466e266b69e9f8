/*
 * Serializable value node for a history model, with an empty node constructor and one that passes
 * a given model to the generated base.
 */
using Fenlalio.CommonLibrary.MvcBase.Security.Models.Generated;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Security.Models
{
    [Serializable]
    public class ExternalIntegrationSecurityHistoryModelValueNode : ExternalIntegrationSecurityHistoryModelValueNodeGenerated
    {
        public ExternalIntegrationSecurityHistoryModelValueNode() : base() { }
        public ExternalIntegrationSecurityHistoryModelValueNode(ExternalIntegrationSecurityHistoryModel value) : base(value) { }
    }
}
