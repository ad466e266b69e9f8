using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryResultSetModel : MetaObjectContextSearchQueryResultSetModelGenerated
    {
    }

    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryResultSetModelValueNode : MetaObjectContextSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextSearchQueryResultSetModelValueNode() : base() { }
        /// <summary />
        public MetaObjectContextSearchQueryResultSetModelValueNode(MetaObjectContextSearchQueryResultSetModel value) : base(value) { }
        
        #endregion
    }

    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryResultSetModelCollection : MetaObjectContextSearchQueryResultSetModelCollectionGenerated
    {
    }

    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNode : MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
