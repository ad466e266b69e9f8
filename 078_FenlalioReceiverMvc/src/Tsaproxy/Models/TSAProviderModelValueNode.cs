/*
 * Concrete value node holding one TSAProviderModel. Both constructors forward unchanged to the
 * generated base, either empty or with the model given.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;
    
    /// <summary>
    /// Extensions entity model for TSAProvider ValueNode class.
    /// </summary>
    [Serializable]
    public class TSAProviderModelValueNode : TSAProviderModelValueNodeGenerated
    {
        public TSAProviderModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the given model to the base unchanged; this class adds no checks or copying of
        /// its own.
        /// </summary>
        public TSAProviderModelValueNode(TSAProviderModel value) : base(value)
        {
        }
    }
}
