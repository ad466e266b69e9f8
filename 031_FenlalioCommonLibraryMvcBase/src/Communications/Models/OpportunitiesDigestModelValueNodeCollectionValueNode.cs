/*
 * Instantiable version of the generated digest value-node collection. It has no members beyond the
 * inherited ones.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OpportunitiesDigestModelValueNodeCollectionValueNode : OpportunitiesDigestModelValueNodeCollectionValueNodeGenerated
    {
    }
}
