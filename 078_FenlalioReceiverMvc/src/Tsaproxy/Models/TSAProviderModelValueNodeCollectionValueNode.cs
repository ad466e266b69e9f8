namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;
    
    /// <summary>
    /// A collection of TSAProviderModel ValueNode class - in an ValueNode.
    /// </summary>
    [Serializable]
    public class TSAProviderModelValueNodeCollectionValueNode : TSAProviderModelValueNodeCollectionValueNodeGenerated
    {
    }
}
