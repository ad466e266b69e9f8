namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Generated MVC Model class TSAProviderModelCollectionGenerated.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelCollectionGenerated:NodeBase<TSAProviderModel>
    {
    }
}
