/*
 * Concrete value node that wraps one NodeConfigurationModel. Both constructors forward unchanged
 * to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    using Generated;

    [Serializable]
    public class NodeConfigurationModelValueNode : NodeConfigurationModelValueNodeGenerated
    {
        public NodeConfigurationModelValueNode() : base() { }

        public NodeConfigurationModelValueNode(NodeConfigurationModel value) : base(value) { }
    }
}
