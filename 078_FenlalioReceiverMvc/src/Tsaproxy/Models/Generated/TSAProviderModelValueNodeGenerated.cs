/*
 * Wraps one TSAProviderModel as a value node for use inside a larger model. Both constructors only
 * forward to the base class, the second passing the model to wrap.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// Generated MVC Model class TSAProviderModelValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelValueNodeGenerated : MVCEntityModelValueNodeBase<TSAProviderModel>
    {
        public TSAProviderModelValueNodeGenerated() : base()
        {
        }

        public TSAProviderModelValueNodeGenerated(TSAProviderModel value) : base(value)
        {
        }
    }
}
