/*
 * Serializable node type for collections of request log value nodes, with everything inherited
 * from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class MVCRequestLogModelValueNodeCollectionValueNode : MVCRequestLogModelValueNodeCollectionValueNodeGenerated
    {
    }
}
