/*
 * Value node carrying one ErrorPageModel, created either empty or around a given model that is
 * passed to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorPageModelValueNode : Generated.ErrorPageModelValueNodeGenerated
    {
        public ErrorPageModelValueNode()
        {
        }

        public ErrorPageModelValueNode(ErrorPageModel value)
            : base(value)
        {
        }
    }
}
