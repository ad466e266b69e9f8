using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryParametersModel : MetaObjectContextSearchQueryParametersModelGenerated
    {
    }

    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryParametersModelValueNode : MetaObjectContextSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextSearchQueryParametersModelValueNode() : base() { }
        /// <summary />
        public MetaObjectContextSearchQueryParametersModelValueNode(MetaObjectContextSearchQueryParametersModel value) : base(value) { }
        
        #endregion
    }

    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryParametersModelCollection : MetaObjectContextSearchQueryParametersModelCollectionGenerated
    {
    }

    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryParametersModelValueNodeCollectionValueNode : MetaObjectContextSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
