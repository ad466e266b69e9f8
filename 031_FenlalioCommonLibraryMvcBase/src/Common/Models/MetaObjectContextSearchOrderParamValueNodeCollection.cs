using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MetaObjectContextSearchOrderParamValueNode, MetaObjectContextSearchOrderParamDataContract?>
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextSearchOrderParamValueNodeCollection() : base() { }

        #endregion
    }
}
