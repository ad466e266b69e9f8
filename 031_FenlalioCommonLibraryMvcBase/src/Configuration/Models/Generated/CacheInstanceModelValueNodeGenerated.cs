/*
 * Declares the abstract base for a value node that wraps one CacheInstanceModel. The parameterless
 * constructor and the one taking a model both just forward to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class CacheInstanceModelValueNodeGenerated:MVCEntityModelValueNodeBase<CacheInstanceModel>
    {
        #region constructors

        public CacheInstanceModelValueNodeGenerated() : base()
        {
        }

        public CacheInstanceModelValueNodeGenerated(CacheInstanceModel value) : base(value)
        {
        }

        #endregion constructors
    }
}
