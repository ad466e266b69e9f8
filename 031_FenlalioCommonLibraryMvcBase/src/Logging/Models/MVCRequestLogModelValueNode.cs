/*
 * Serializable value node that wraps a request log model. Both constructors leave all work to the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class MVCRequestLogModelValueNode : MVCRequestLogModelValueNodeGenerated
    {
        public MVCRequestLogModelValueNode()
        {
        }
        /// <summary>
        /// Passes the model to the base constructor, which stores it as the node's value.
        /// </summary>
        public MVCRequestLogModelValueNode(MVCRequestLogModel value)
            : base(value)
        {
        }

    }
}
