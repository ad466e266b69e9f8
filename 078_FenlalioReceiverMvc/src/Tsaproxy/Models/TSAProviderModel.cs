namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

    /// <summary>
    /// Extensions entity model for TSAProvider.
    /// </summary>
    [Serializable]
    public class TSAProviderModel : TSAProviderModelGenerated
    {
    
    }
}
