namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// Generated MVC Model class TSAProviderModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<TSAProviderModelValueNode, TSAProviderModel>
    {
    }
}
