using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaUserActionEnumsModel : MetaUserActionEnumsModelGenerated
    {
    }

    [System.Serializable()]
    public partial class MetaUserActionEnumsModelValueNode : MetaUserActionEnumsModelValueNodeGenerated
    {
        #region Constructors

        /// <summary />
        public MetaUserActionEnumsModelValueNode() : base() { }
        /// <summary />
        public MetaUserActionEnumsModelValueNode(MetaUserActionEnumsModel value) : base(value) { }
        
        #endregion
    }

    [System.Serializable()]
    public partial class MetaUserActionEnumsModelCollection : MetaUserActionEnumsModelCollectionGenerated
    {
    }

    [System.Serializable()]
    public partial class MetaUserActionEnumsModelValueNodeCollectionValueNode : MetaUserActionEnumsModelValueNodeCollectionValueNodeGenerated
    {
    }
}
