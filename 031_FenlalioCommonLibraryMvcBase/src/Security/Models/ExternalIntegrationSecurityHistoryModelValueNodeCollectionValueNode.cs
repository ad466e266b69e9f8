/*
 * Serializable node type for collections of history model value nodes, with all of its behaviour
 * taken from the generated base.
 */
using Fenlalio.CommonLibrary.MvcBase.Security.Models.Generated;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Security.Models
{
    [Serializable]
    public class ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNode : ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNodeGenerated
    {
        public ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNode() : base() { }
    }
}
