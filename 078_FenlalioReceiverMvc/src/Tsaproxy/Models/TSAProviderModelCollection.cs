namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;
    
    /// <summary>
    /// Extensions entity model for TSAProvider collection node.
    /// </summary>
    [Serializable]
    public class TSAProviderModelCollection : TSAProviderModelCollectionGenerated
    {
    }
}
