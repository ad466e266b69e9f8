/*
 * Concrete value node for one cache instance model. Both constructors, parameterless or taking a
 * model, pass straight to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class CacheInstanceModelValueNode : CacheInstanceModelValueNodeGenerated
    {
        #region constructors

        public CacheInstanceModelValueNode() : base()
        {
        }

        public CacheInstanceModelValueNode(CacheInstanceModel value) : base(value)
        {
        }

        #endregion constructors
    }
}
