using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextOptionValueNodeCollection : PrimitiveValueNodeCollectionBase<MetaObjectContextOptionValueNode, MetaObjectContextOptionDataContract?>
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextOptionValueNodeCollection() : base() { }

        #endregion
    }
}
